/*
 * Holds one record keyed by nu_cnpj and cd_grupo, with two optional Float percentages and an
 * optional whole number of years, and moves it to and from stored procedures through
 * clsAcessoDados. Both keys are set by the caller; the insert reads nothing back from the
 * procedure. Instance methods insert, update or delete the current record or a list of records;
 * single insert and both list methods run inside a transaction and close the connection in
 * finally. The list methods copy each item into this instance's fields before binding, so those
 * fields end up holding the last item processed. Static methods look records up by a search string
 * and optional named keys, returning a DataTable, an open reader or an existence flag.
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
    /// Can be used without a connection; leaving AcessoDados null makes each method create its own
    /// clsAcessoDados.
    /// </summary>
    public class GrupoDepreciacaoUnidGestora
    {
        /// <summary>
        /// Lists the two key columns, which correspond to the [PrimaryKey] properties CdGrupo and
        /// NuCnpj.
        /// </summary>
        String[] keysName ={"nu_cnpj",
"cd_grupo"
};
           
        /// <summary>
        /// When set, this object is used instead of a new one, and Inserir and both list methods
        /// close its connection in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

          
        private String cdGrupo = null;
private String nuCnpj = null;
/// <summary>
/// The numeric fields are nullable, so a value never assigned stays null rather than defaulting to
/// 0 when bound to a parameter.
/// </summary>
private Nullable<Double> nuPercdepreciacao;
private Nullable<Double> nuPercvalorresidual;
private Nullable<Int32> nuAnosvidautileconomica;


        /// <summary>
        /// Raised by the single-record Inserir after the transaction starts and before the
        /// parameter list is cleared, so parameters a handler adds to db are discarded.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, GrupoDepreciacaoUnidGestora g);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after dbo.pi_Grupo_depreciacao_unid_gestora has run and before
        /// FinalizarTransacao; the list overload raises neither event.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, GrupoDepreciacaoUnidGestora g);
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
        /// Propriedade para campo chave CdGrupo
        /// </summary>
        [PrimaryKey]
        public String CdGrupo
        {
            set
            {
                // Null or empty input becomes null; other text is trimmed, so " A1 " is stored as
                // "A1". NuCnpj follows the same rule.
                cdGrupo = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return cdGrupo;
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
                nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim());
            }
            get
            {
                return nuCnpj;
            }
        }

        /// <summary>
        /// Propriedade para coluna NuPercdepreciacao
        /// </summary>
        public Nullable<Double> NuPercdepreciacao
        {
            set
            {
                nuPercdepreciacao = value;
            }
            get
            {
                return nuPercdepreciacao;
            }
        }

        /// <summary>
        /// Propriedade para coluna NuPercvalorresidual
        /// </summary>
        public Nullable<Double> NuPercvalorresidual
        {
            set
            {
                nuPercvalorresidual = value;
            }
            get
            {
                return nuPercvalorresidual;
            }
        }

        /// <summary>
        /// Propriedade para coluna NuAnosvidautileconomica
        /// </summary>
        public Nullable<Int32> NuAnosvidautileconomica
        {
            set
            {
                nuAnosvidautileconomica = value;
            }
            get
            {
                return nuAnosvidautileconomica;
            }
        }

        /// <summary>
        /// The Log is built from this instance, so it records the field values present at the time
        /// of the call, which in list methods is the current item.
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
            // Uses AcessoDados when it is set; otherwise it creates a data access object from the
            // default Conexao value.
            clsAcessoDados db = (acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
                try
                {
                    // Started before AntesDeInserir so handler work uses the same db object as the
                    // insert.
                    db.IniciarTransacao();

                    if (AntesDeInserir != null)
                        AntesDeInserir.Invoke(db, this);

                    // Clears anything left from earlier calls or handlers, so only the five
                    // parameters below are sent.
                    db.Parametros.Clear();
// Both keys come straight from the fields, so CdGrupo and NuCnpj must be set before calling; no
// output parameter is read back afterwards.
db._ixvivexAddParametro("@cd_grupo", System.Data.SqlDbType.VarChar, cdGrupo);
db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
db._ixvivexAddParametro("@nu_percdepreciacao", System.Data.SqlDbType.Float, nuPercdepreciacao);
db._ixvivexAddParametro("@nu_percvalorresidual", System.Data.SqlDbType.Float, nuPercvalorresidual);
db._ixvivexAddParametro("@nu_anosvidautileconomica", System.Data.SqlDbType.Int, nuAnosvidautileconomica);
 // DepoisDeInserir sees the same db and runs before FinalizarTransacao, so an exception from a
 // handler skips the finalize and the log entry.
 db._ixvivexExecProcedure("dbo.pi_Grupo_depreciacao_unid_gestora");                    if (DepoisDeInserir != null)
                        DepoisDeInserir.Invoke(db, this);

                    // The Inclui entry is logged only after the transaction is finalized.
                    db.FinalizarTransacao();

                    // -- insere log
                    GravarLogEvento(Evento.Inclui);
                }
                catch (Exception ex)
                {
                    // The caller gets a new Exception holding only the message of the one caught.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Runs on success and failure, including when db is the caller's AcessoDados.
                    db.FecharConexao();
                }
        }


        /// <summary>
        /// Inserir com lista
        /// </summary>
        /// <returns></returns>
        public void Inserir(List<GrupoDepreciacaoUnidGestora> ListGrupoDepreciacaoUnidGestora, Hashtable keysExclusao)
        {            
            // One transaction covers the optional deletion and every insert that follows.
            clsAcessoDados db = (acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
            try
            {
                db.IniciarTransacao();

                // Exclui as Registros da Lista
                if (keysExclusao.Count > 0)
                {
                    // Deletion happens first and only when keysExclusao has entries; with none,
                    // the loop below starts directly.
                    foreach (Object Key in keysExclusao.Keys)
                    {
                        // Each key is sent as an @-prefixed parameter with its value as text. For
                        // example, key "cd_grupo" with value 5 becomes @cd_grupo = "5".
                        db._ixvivexAddParametro("@" + Key.ToString(), keysExclusao[Key].ToString());
                    }
                    // One procedure call receives all the exclusion keys together.
                    db._ixvivexExecProcedure("dbo.pe_Grupo_depreciacao_unid_gestora");
                }

                // An empty list is accepted and leads straight to FinalizarTransacao.
                for (int i = 0; i < ListGrupoDepreciacaoUnidGestora.Count; i++)
                {
                    // Removes the exclusion keys or the previous item's parameters before the
                    // current item is bound.
                    db.Parametros.Clear();

                    // -- Atribui parametros na propriedade
                    cdGrupo = ListGrupoDepreciacaoUnidGestora[i].CdGrupo;
                    // Every field, keys included, is overwritten from the item, so after the loop
                    // this instance carries the last item's values.
                    nuCnpj = ListGrupoDepreciacaoUnidGestora[i].NuCnpj;
                    nuPercdepreciacao = ListGrupoDepreciacaoUnidGestora[i].NuPercdepreciacao;
                    nuPercvalorresidual = ListGrupoDepreciacaoUnidGestora[i].NuPercvalorresidual;
                    nuAnosvidautileconomica = ListGrupoDepreciacaoUnidGestora[i].NuAnosvidautileconomica;

                    // Adiciona parametros
                    db._ixvivexAddParametro("@cd_grupo", System.Data.SqlDbType.VarChar, cdGrupo);
                    db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    db._ixvivexAddParametro("@nu_percdepreciacao", System.Data.SqlDbType.Float, nuPercdepreciacao);
                    db._ixvivexAddParametro("@nu_percvalorresidual", System.Data.SqlDbType.Float, nuPercvalorresidual);
                    db._ixvivexAddParametro("@nu_anosvidautileconomica", System.Data.SqlDbType.Int, nuAnosvidautileconomica);

                    // Inser o registro
                    db._ixvivexExecProcedure("dbo.pi_Grupo_depreciacao_unid_gestora");

                    // -- insere log
                    GravarLogEvento(Evento.Inclui);
                }

                // Reached only when every insert succeeded; a failure on any item leaves the
                // remaining items unprocessed and skips this call.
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

        /// <summary>
        /// Atualizar
        /// </summary>
        /// <returns></returns>
        public void Atualizar()
        {
            try
            {
                // Starts no transaction and has no finally; without AcessoDados it uses the
                // parameterless constructor.
                clsAcessoDados db = (acessoDados == null ? new clsAcessoDados() : acessoDados);

                // CdGrupo and NuCnpj select the row to update, and all three numeric fields are
                // sent, including any that are null.
                db._ixvivexAddParametro("@cd_grupo", System.Data.SqlDbType.VarChar, cdGrupo);
db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
db._ixvivexAddParametro("@nu_percdepreciacao", System.Data.SqlDbType.Float, nuPercdepreciacao);
db._ixvivexAddParametro("@nu_percvalorresidual", System.Data.SqlDbType.Float, nuPercvalorresidual);
db._ixvivexAddParametro("@nu_anosvidautileconomica", System.Data.SqlDbType.Int, nuAnosvidautileconomica);
// The Atualiza entry is logged only if this call returns without throwing.
db._ixvivexExecProcedure("dbo.pa_Grupo_depreciacao_unid_gestora");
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
               
                // Same connection choice as Atualizar.
                clsAcessoDados db = (acessoDados == null ? new clsAcessoDados() : acessoDados);

                // Only the two key fields are sent; the numeric fields are ignored by this
                // deletion.
                db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
db._ixvivexAddParametro("@cd_grupo", System.Data.SqlDbType.VarChar, cdGrupo);
db._ixvivexExecProcedure("dbo.pe_Grupo_depreciacao_unid_gestora");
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
        public void Excluir(List<GrupoDepreciacaoUnidGestora> ListGrupoDepreciacaoUnidGestora)
        {
            // All deletions in the list share one transaction on this db.
            clsAcessoDados db = (acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);

            try
            {
                db.IniciarTransacao();

                // Each pass runs one deletion and writes one Exclui log entry.
                for (int i = 0; i < ListGrupoDepreciacaoUnidGestora.Count; i++)
                {
                    db.Parametros.Clear();

                    // -- Atribui parametros na propriedade
                    cdGrupo = ListGrupoDepreciacaoUnidGestora[i].CdGrupo;
                    // Only the key fields are replaced per item; the numeric fields keep their
                    // earlier values.
                    nuCnpj = ListGrupoDepreciacaoUnidGestora[i].NuCnpj;

                    // Adiciona parametros
                    db._ixvivexAddParametro("@cd_grupo", System.Data.SqlDbType.VarChar, cdGrupo);
                    db._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);

                    // Inser o registro
                    db._ixvivexExecProcedure("dbo.pe_Grupo_depreciacao_unid_gestora");

                    // -- insere log
                    GravarLogEvento(Evento.Exclui);
                }

                // Called after the last item; an empty list finalizes without deleting anything.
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
                // Reached only with at least one key; an empty Hashtable returns false without a
                // database call. Errors are not caught here and reach the caller unchanged.
                clsAcessoDados db = new clsAcessoDados();

                // -- Adiciona Parameter busca
                foreach (Object Key in keys.Keys)
                {
                    // A null value in keys throws NullReferenceException at ToString.
                    db._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                // Collects the procedure's return value under the parameter name ReturnValue.
                db._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                // -- Consulta os registros e retorna datatable
              
                db._ixvivexExecProcedure("dbo.pc_Grupo_depreciacao_unid_gestora_Existe");            
                    // True only when the returned value's string form is exactly "1"; anything
                    // else leaves false.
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
            // Sends only @busca to dbo.pc_Grupo_depreciacao_unid_gestora and returns the rows as a
            // DataTable.
            try
            {
                // -- instancia dataTable para consulta
                clsAcessoDados db = new clsAcessoDados();

                // -- Adiciona Parameter busca
                db._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // -- Consulta os registros e retorna datatable
                return db._ixvivexGetDataTable("dbo.pc_Grupo_depreciacao_unid_gestora");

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
            // Adds each entry of keys as an @-prefixed text parameter after @busca; with an empty
            // Hashtable, it sends the same parameters as the one-argument overload.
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
                return db._ixvivexGetDataTable("dbo.pc_Grupo_depreciacao_unid_gestora");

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
            // Hands back the open SqlDataReader; nothing here closes it, so the caller reads and
            // disposes it.
            try
            {
                // -- instancia dataTable para consulta
                clsAcessoDados db = new clsAcessoDados();

                // -- Adiciona Parameter busca
                db._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // -- Consulta os registros e retorna datatable
                return db._ixvivexGetDataReader("dbo.pc_Grupo_depreciacao_unid_gestora");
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
            // Reader counterpart of Consultar(busca, keys), building the same parameters.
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
                return db._ixvivexGetDataReader("dbo.pc_Grupo_depreciacao_unid_gestora");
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
            // Same parameters as Consultar(busca, keys), but runs
            // dbo.pd_Patrimonio_ConsGrupoDepreciacaoUnidGestora, so the result's columns are set
            // by that procedure.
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
                return db._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsGrupoDepreciacaoUnidGestora");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
