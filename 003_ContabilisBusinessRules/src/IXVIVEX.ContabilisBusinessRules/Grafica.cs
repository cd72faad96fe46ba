/*
 * Holds one record keyed by nu_cnpj and sq_grafica, with a name, a second CNPJ, address parts, a
 * phone number and an active flag, and sends it to stored procedures through clsAcessoDados.
 * Instance methods insert, update or delete either the current record or a list of records. Single
 * insert and all list methods start a transaction, make their procedure calls, finalize the
 * transaction and close the connection in a finally block. The list methods use this instance's
 * own fields as scratch space, copying each item in before binding parameters, so the instance
 * ends up holding values from the last item processed. Static methods run lookup procedures with a
 * search string and optional named keys, returning a DataTable, an open SqlDataReader or an
 * existence flag, and every public method except Existe turns any failure into a plain Exception
 * carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;


namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Can be built without a connection: leaving AcessoDados null makes each method create its own
    /// clsAcessoDados.
    /// </summary>
    public class Grafica
    {
        /// <summary>
        /// Names the two key columns in the same snake_case form used for procedure parameter
        /// names; they correspond to the two [PrimaryKey] properties NuCnpj and SqGrafica.
        /// </summary>
        String[] keysName ={"nu_cnpj",
"sq_grafica"
};
           
        /// <summary>
        /// Optional data access object supplied by the caller. When it is set, every instance
        /// method uses it instead of creating one, and Inserir and both list methods still call
        /// FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

          
        /// <summary>
        /// String fields are either null or trimmed text when set through the properties; the list
        /// methods fill them from other instances' properties, which apply the same rule.
        /// </summary>
        private String nuCnpj = null;
private String nmGrafica = null;
private String nuCnpjgrafica = null;
private String nuEndereco = null;
private String nuCep = null;
private String dsEndereco = null;
private String dsBairro = null;
private String cdMunicipio = null;
private String nuTelefone = null;
private Int32 sqGrafica;
private Boolean flAtivo;


        /// <summary>
        /// Raised inside the single-record Inserir after the transaction has started and before the
        /// parameter list is cleared. Any parameters a handler adds to db are dropped by that
        /// Clear.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Grafica g);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after dbo.pi_Grafica has run and SqGrafica holds the generated number, but before
        /// FinalizarTransacao, so handler work on db happens before the transaction is finalized.
        /// The list overload raises neither event.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Grafica g);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            set
            {
                acessoDados = value;
            }
            get
            {
                return acessoDados;
            }
        }

        /// <summary>
        /// Propriedade para campo chave Cnpj
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
            set
            {
                // Null and empty input both become null, and other text is trimmed. For example, "
                // 12 " is stored as "12", while whitespace-only "   " becomes an empty string
                // rather than null. Every other string property below follows the same rule.
                nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return nuCnpj;
            }
        }

        /// <summary>
        /// Propriedade para campo chave SqGrafica
        /// </summary>
        [PrimaryKey]
        public Int32 SqGrafica
        {
            set
            {
                sqGrafica = value;
            }
            get
            {
                return sqGrafica;
            }
        }

        /// <summary>
        /// Propriedade para coluna NmGrafica
        /// </summary>
        public String NmGrafica
        {
            set
            {
                nmGrafica = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return nmGrafica;
            }
        }

        /// <summary>
        /// Propriedade para coluna NuCnpjgrafica
        /// </summary>
        public String NuCnpjgrafica
        {
            set
            {
                nuCnpjgrafica = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return nuCnpjgrafica;
            }
        }

        /// <summary>
        /// Propriedade para coluna NuEndereco
        /// </summary>
        public String NuEndereco
        {
            set
            {
                nuEndereco = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return nuEndereco;
            }
        }

        /// <summary>
        /// Propriedade para coluna NuCep
        /// </summary>
        public String NuCep
        {
            set
            {
                nuCep = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return nuCep;
            }
        }
        /// <summary>
        /// Propriedade para coluna DsEndereco
        /// </summary>
        public String DsEndereco
        {
            set
            {
                dsEndereco = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return dsEndereco;
            }
        }

        /// <summary>
        /// Propriedade para coluna DsBairro
        /// </summary>
        public String DsBairro
        {
            set
            {
                dsBairro = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return dsBairro;
            }
        }

        /// <summary>
        /// Propriedade para coluna CdMunicipio
        /// </summary>
        public String CdMunicipio
        {
            set
            {
                cdMunicipio = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return cdMunicipio;
            }
        }

        /// <summary>
        /// Propriedade para coluna NuTelefone
        /// </summary>
        public String NuTelefone
        {
            set
            {
                nuTelefone = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return nuTelefone;
            }
        }

        /// <summary>
        /// Propriedade para coluna FlAtivo
        /// </summary>
        public Boolean FlAtivo
        {
            set
            {
                flAtivo = value;
            }
            get
            {
                return flAtivo;
            }
        }

        /// <summary>
        /// Builds a Log around this instance, so the logged values are whatever the fields hold at
        /// the moment of the call. In the list methods, that is the item just processed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);

            log.Gravar(evento);
        }



        /// <summary>
        /// Inserir
        /// </summary>
        /// <returns></returns>
        public void Inserir()
        {
            // Uses the caller's AcessoDados when it is set; otherwise it creates a data access
            // object from the default Conexao value.
            clsAcessoDados db = (acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
                try
                {
                    // The transaction starts before the AntesDeInserir handlers run, so their
                    // database work goes through the same db object.
                    db.IniciarTransacao();

                    if (AntesDeInserir != null)
                        AntesDeInserir.Invoke(db, this);

                    // Removes leftover parameters, including any added by handlers, so only the
                    // parameters bound below reach dbo.pi_Grafica.
                    db.Parametros.Clear();
// @sq_grafica is an output parameter, through which the procedure hands back the new sequence
// number. A size of 4 matches the byte width of a SQL Int.
db._ixvivexAddParametro("@sq_grafica", System.Data.SqlDbType.Int, ParameterDirection.Output);
db.Parametros["@sq_grafica"].Size = 4;                    db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
db._ixvivexAddParametro("@nm_grafica", System.Data.SqlDbType.VarChar, nmGrafica);
db._ixvivexAddParametro("@nu_cnpjgrafica", System.Data.SqlDbType.VarChar, nuCnpjgrafica);
db._ixvivexAddParametro("@nu_endereco", System.Data.SqlDbType.VarChar, nuEndereco);
db._ixvivexAddParametro("@nu_cep", System.Data.SqlDbType.VarChar, nuCep);
db._ixvivexAddParametro("@ds_endereco", System.Data.SqlDbType.VarChar, dsEndereco);
db._ixvivexAddParametro("@ds_bairro", System.Data.SqlDbType.VarChar, dsBairro);
db._ixvivexAddParametro("@cd_municipio", System.Data.SqlDbType.VarChar, cdMunicipio);
db._ixvivexAddParametro("@nu_telefone", System.Data.SqlDbType.VarChar, nuTelefone);
db._ixvivexAddParametro("@fl_ativo", System.Data.SqlDbType.Bit, flAtivo);
 db._ixvivexExecProcedure("dbo.pi_Grafica");                    
 // Reads the output value through its string form: an output of 7 becomes "7" and then 7. If the
 // output is left null or DBNull, the conversion throws, and control jumps to the catch without
 // reaching DepoisDeInserir or FinalizarTransacao.
 sqGrafica = Convert.ToInt32(db.Parametros["@sq_grafica"].Value.ToString());                    if (DepoisDeInserir != null)
                        DepoisDeInserir.Invoke(db, this);

                    // The Inclui log entry is written only after FinalizarTransacao returns, so an
                    // insert that throws earlier leaves no log entry.
                    db.FinalizarTransacao();

                    // -- insere log
                    GravarLogEvento(Evento.Inclui);
                }
                catch (Exception ex)
                {
                    // Callers receive a new Exception holding only the original message; the
                    // original exception type and stack trace are not carried along.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Runs whether the insert succeeds or fails.
                    db.FecharConexao();
                }
        }


        /// <summary>
        /// Inserir com lista
        /// </summary>
        /// <returns></returns>
        public void Inserir(List<Grafica> ListGrafica, Hashtable keysExclusao)
        {            
            // Chooses the connection the same way as the single-record Inserir. Deletion and all
            // inserts share the one transaction started below.
            clsAcessoDados db = (acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
            try
            {
                db.IniciarTransacao();

                // Exclui as Registros da Lista
                if (keysExclusao.Count > 0)
                {
                    // Deletion runs first, and only when keysExclusao has entries. An empty
                    // Hashtable skips straight to the inserts.
                    foreach (Object Key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with an @ prefix, and its value is
                        // passed as text. For example, key "nu_cnpj" with value 123 is sent as
                        // @nu_cnpj = "123". A null value throws NullReferenceException at
                        // ToString.
                        db._ixvivexAddParametro("@" + Key.ToString(), keysExclusao[Key].ToString());
                    }
                    // A single call to dbo.pe_Grafica receives every exclusion key at once.
                    db._ixvivexExecProcedure("dbo.pe_Grafica");
                }

                // An empty list is accepted; the transaction is then finalized after only the
                // optional deletion.
                for (int i = 0; i < ListGrafica.Count; i++)
                {
                    // Drops the exclusion keys or the previous item's parameters before this
                    // item's parameters are bound.
                    db.Parametros.Clear();

                    // -- Atribui parametros na propriedade
                    nuCnpj = ListGrafica[i].NuCnpj;
                    // Each item's values overwrite this instance's fields. The item's own
                    // SqGrafica is not read, because the procedure produces a new one through the
                    // output parameter.
                    nmGrafica = ListGrafica[i].NmGrafica;
                    nuCnpjgrafica = ListGrafica[i].NuCnpjgrafica;
                    nuEndereco = ListGrafica[i].NuEndereco;
                    nuCep = ListGrafica[i].NuCep;
                    dsEndereco = ListGrafica[i].DsEndereco;
                    dsBairro = ListGrafica[i].DsBairro;
                    cdMunicipio = ListGrafica[i].CdMunicipio;
                    nuTelefone = ListGrafica[i].NuTelefone;
                    flAtivo = ListGrafica[i].FlAtivo;

                    // Adiciona parametros
                    db._ixvivexAddParametro("@sq_grafica", System.Data.SqlDbType.Int, ParameterDirection.Output);
                    db.Parametros["@sq_grafica"].Size = 4;
                    db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    db._ixvivexAddParametro("@nm_grafica", System.Data.SqlDbType.VarChar, nmGrafica);
                    db._ixvivexAddParametro("@nu_cnpjgrafica", System.Data.SqlDbType.VarChar, nuCnpjgrafica);
                    db._ixvivexAddParametro("@nu_endereco", System.Data.SqlDbType.VarChar, nuEndereco);
                    db._ixvivexAddParametro("@nu_cep", System.Data.SqlDbType.VarChar, nuCep);
                    db._ixvivexAddParametro("@ds_endereco", System.Data.SqlDbType.VarChar, dsEndereco);
                    db._ixvivexAddParametro("@ds_bairro", System.Data.SqlDbType.VarChar, dsBairro);
                    db._ixvivexAddParametro("@cd_municipio", System.Data.SqlDbType.VarChar, cdMunicipio);
                    db._ixvivexAddParametro("@nu_telefone", System.Data.SqlDbType.VarChar, nuTelefone);
                    db._ixvivexAddParametro("@fl_ativo", System.Data.SqlDbType.Bit, flAtivo);

                    // Inser o registro
                    db._ixvivexExecProcedure("dbo.pi_Grafica");
                    // The generated number is stored both here and in the list item. After a
                    // successful call, each item in ListGrafica carries its new SqGrafica, and
                    // this instance holds the last one.
                    sqGrafica = Convert.ToInt32(db.Parametros["@sq_grafica"].Value.ToString());
                    ListGrafica[i].SqGrafica = sqGrafica;

                    // -- insere log
                    GravarLogEvento(Evento.Inclui);
                }

                // Reached only after every item has been inserted. If any item throws, this call
                // and all later items are skipped.
                db.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection on success and failure alike, even when it belongs to the
                // caller.
                db.FecharConexao();
            }
        }

        /// <summary>
        /// Atualizar
        /// </summary>
        /// <returns></returns>
        public void Atualizar()
        {
            try
            {
                // Unlike Inserir, this method starts no transaction and has no finally. With no
                // AcessoDados set, it uses the parameterless constructor.
                clsAcessoDados db = (acessoDados == null ? new clsAcessoDados() : acessoDados);

                // Both key fields, nu_cnpj and sq_grafica, are sent along with every column, so
                // they must identify an existing row, for example from an earlier Inserir.
                db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
db._ixvivexAddParametro("@sq_grafica", System.Data.SqlDbType.Int, sqGrafica);
db._ixvivexAddParametro("@nm_grafica", System.Data.SqlDbType.VarChar, nmGrafica);
db._ixvivexAddParametro("@nu_cnpjgrafica", System.Data.SqlDbType.VarChar, nuCnpjgrafica);
db._ixvivexAddParametro("@nu_endereco", System.Data.SqlDbType.VarChar, nuEndereco);
db._ixvivexAddParametro("@nu_cep", System.Data.SqlDbType.VarChar, nuCep);
db._ixvivexAddParametro("@ds_endereco", System.Data.SqlDbType.VarChar, dsEndereco);
db._ixvivexAddParametro("@ds_bairro", System.Data.SqlDbType.VarChar, dsBairro);
db._ixvivexAddParametro("@cd_municipio", System.Data.SqlDbType.VarChar, cdMunicipio);
db._ixvivexAddParametro("@nu_telefone", System.Data.SqlDbType.VarChar, nuTelefone);
db._ixvivexAddParametro("@fl_ativo", System.Data.SqlDbType.Bit, flAtivo);
// The Atualiza log entry follows only when the procedure call returns without throwing.
db._ixvivexExecProcedure("dbo.pa_Grafica");
                // -- insere log
                GravarLogEvento(Evento.Atualiza);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Excluir
        /// </summary> 
        /// <returns></returns>
        public void Excluir()
        {
            try
            {
               
                // Only the two key fields are sent; the other columns play no part in the
                // deletion.
                clsAcessoDados db = (acessoDados == null ? new clsAcessoDados() : acessoDados);

                db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
db._ixvivexAddParametro("@sq_grafica", System.Data.SqlDbType.Int, sqGrafica);
db._ixvivexExecProcedure("dbo.pe_Grafica");
                // -- insere log
                GravarLogEvento(Evento.Exclui);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Excluir com lista
        /// </summary>
        /// <returns></returns>
        public void Excluir(List<Grafica> ListGrafica)
        {
            // Chooses the connection as Inserir does, and all deletions run inside one
            // transaction.
            clsAcessoDados db = (acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);

            try
            {
                db.IniciarTransacao();

                for (int i = 0; i < ListGrafica.Count; i++)
                {
                    db.Parametros.Clear();

                    // -- Atribui parametros na propriedade
                    nuCnpj = ListGrafica[i].NuCnpj;
                    // Only the two key fields are copied from each item; the other fields of this
                    // instance keep whatever they held before the call.
                    sqGrafica = ListGrafica[i].SqGrafica;

                    // Adiciona parametros
                    db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    db._ixvivexAddParametro("@sq_grafica", System.Data.SqlDbType.Int, sqGrafica);

                    // Inser o registro
                    db._ixvivexExecProcedure("dbo.pe_Grafica");

                    // -- insere log
                    GravarLogEvento(Evento.Exclui);
                }

                // Called once after the last item. An empty list finalizes without deleting
                // anything, and a failure on any item skips this call.
                db.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                db.FecharConexao();
            }
        }

        #region Metodos Estaticos

        /// <summary>
        /// Consultar
        /// </summary> 
        /// <returns></returns>
        public static Boolean Existe(Hashtable keys)
        {
         
            // -- inicia Flags
            Boolean fl = false;

            // -- instancia dataTable para consulta
            if (keys.Count > 0)
              {
                // Reached only when at least one key is given; an empty Hashtable returns false
                // without calling the database. There is no try/catch here, so database errors
                // reach the caller unchanged.
                clsAcessoDados db = new clsAcessoDados();

                // -- Adiciona Parameter busca
                foreach (Object Key in keys.Keys)
                {
                    // Same key-to-parameter rule as the list Inserir: an @ prefix plus the value's
                    // ToString.
                    db._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                // Adds a parameter named ReturnValue that captures the procedure's return value.
                db._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                // -- Consulta os registros e retorna datatable
              
                db._ixvivexExecProcedure("dbo.pc_Grafica_Existe");            
                    // The result is true only when the returned value's string form is exactly
                    // "1"; any other string form gives false.
                    fl = (db.Parametros["ReturnValue"].Value.ToString()=="1"? true:false);
              
                    }

            return fl;
            }


        /// <summary>
        /// Consultar
        /// </summary> 
        /// <returns></returns>
        public static System.Data.DataTable Consultar(string busca)
        {
            // Sends only @busca to dbo.pc_Grafica and returns the whole result as a DataTable.
            try
            {
                // -- instancia dataTable para consulta
                clsAcessoDados db = new clsAcessoDados();

                // -- Adiciona Parameter busca
                db._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // -- Consulta os registros e retorna datatable
                return db._ixvivexGetDataTable("dbo.pc_Grafica");

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consultar
        /// </summary> 
        /// <returns></returns>
        public static System.Data.DataTable Consultar(string busca, Hashtable keys)
        {
            // Runs the same procedure as the one-argument overload, adding each entry of keys as
            // an extra @-prefixed text parameter after @busca. An empty Hashtable sends the same
            // parameters as Consultar(busca).
            try
            {
                // -- instancia dataTable para consulta
                clsAcessoDados db = new clsAcessoDados();

                // -- Adiciona Parameter busca
                db._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // -- Adiciona Parameter busca
                foreach (Object Key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }


                // -- Consulta os registros e retorna datatable
                return db._ixvivexGetDataTable("dbo.pc_Grafica");

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Consultar Reader
        /// </summary> 
        /// <returns></returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            // Returns the SqlDataReader from dbo.pc_Grafica. Nothing in this method closes it, so
            // reading and disposing it is left to the caller.
            try
            {
                // -- instancia dataTable para consulta
                clsAcessoDados db = new clsAcessoDados();

                // -- Adiciona Parameter busca
                db._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // -- Consulta os registros e retorna datatable
                return db._ixvivexGetDataReader("dbo.pc_Grafica");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consultar Reader
        /// </summary> 
        /// <returns></returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            // Reader form of Consultar(busca, keys), with the same parameter building.
            try
            {
                // -- instancia dataTable para consulta
                clsAcessoDados db = new clsAcessoDados();

                // -- Adiciona Parameter busca
                db._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // -- Adiciona Parameter busca
                foreach (Object Key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                // -- Consulta os registros e retorna datatable
                return db._ixvivexGetDataReader("dbo.pc_Grafica");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarCompleto
        /// </summary> 
        /// <returns></returns>
        public static System.Data.DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            // Builds parameters like Consultar(busca, keys) but runs dbo.pd_Tributos_ObterGrafica
            // instead of dbo.pc_Grafica, so the returned columns are those of that procedure.
            try
            {
                // -- instancia dataTable para consulta
                clsAcessoDados db = new clsAcessoDados();

                // -- Adiciona Parameter busca
                db._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // -- Adiciona Parameter busca
                foreach (Object Key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                // -- Consulta os registros e retorna datatable
                return db._ixvivexGetDataTable("dbo.pd_Tributos_ObterGrafica");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
