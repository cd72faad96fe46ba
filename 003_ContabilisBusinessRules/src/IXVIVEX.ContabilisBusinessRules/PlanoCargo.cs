/*
 * Reads and writes rows of the Plano_cargo table through stored procedures called via
 * clsAcessoDados, with each instance holding one row's column values as fields. Setters trim
 * strings and turn empty strings into null, and the instance methods pass those fields as
 * procedure parameters. The batch methods copy each list element or DataTable row into this same
 * instance before calling a procedure and writing a log entry, so the fields hold the last row
 * processed when they finish. The insert paths and list-delete path run between IniciarTransacao
 * and FinalizarTransacao and close the connection in finally. The static query methods build their
 * own clsAcessoDados and ignore any injected one.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class PlanoCargo
    {
        /// <summary>
        /// Column names of the two key columns, matching the two [PrimaryKey] properties.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "sq_planoCargo" };

        /// <summary>
        /// Optional data-access object supplied by the caller; when it is null, each write method
        /// creates a new clsAcessoDados for that call.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private string nuCnpj = null;

        private int sqPlanocargo;

        private string cdCargo = null;

        private int? sqNivel;

        private string tpSexo = null;

        private int? nuIdade;

        private int? qtAnosservicomasculino;

        private string cdEscolaridade = null;

        private string cdCargopara = null;

        private int? sqNivelpara;

        private int? qtAnosservicofeminino;

        /// <summary>
        /// Raised inside the open transaction and handed the same clsAcessoDados, so a handler can
        /// issue its own commands on that connection before or after the insert procedure runs.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir = null;
        public event DepoisDeInserirEventHandler DepoisDeInserir = null;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, PlanoCargo p);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, PlanoCargo p);

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or "" become null; other values are trimmed, so "  12 " becomes "12" and "   "
            // becomes "", not null.
            set { nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [PrimaryKey]
        public int SqPlanocargo
        {
            get { return sqPlanocargo; }
            set { sqPlanocargo = value; }
        }

        public string CdCargo
        {
            get { return cdCargo; }
            set { cdCargo = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public int? SqNivel
        {
            get { return sqNivel; }
            set { sqNivel = value; }
        }

        public string TpSexo
        {
            get { return tpSexo; }
            set { tpSexo = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public int? NuIdade
        {
            get { return nuIdade; }
            set { nuIdade = value; }
        }

        public int? QtAnosservicomasculino
        {
            get { return qtAnosservicomasculino; }
            set { qtAnosservicomasculino = value; }
        }

        public string CdEscolaridade
        {
            get { return cdEscolaridade; }
            set { cdEscolaridade = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string CdCargopara
        {
            get { return cdCargopara; }
            set { cdCargopara = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public int? SqNivelpara
        {
            get { return sqNivelpara; }
            set { sqNivelpara = value; }
        }

        public int? QtAnosservicofeminino
        {
            get { return qtAnosservicofeminino; }
            set { qtAnosservicofeminino = value; }
        }

        /// <summary>
        /// Log receives this instance, so the entry reflects whatever field values are current at
        /// the call; the batch methods rely on this by copying each row into the fields before
        /// logging it.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            //Cria o objeto de log, passando:
            //  - a instancia que está sendo manipulada
            //  - a enumeração de evento que foi executada
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        ///     Este método é responsável por inserir registros na tabela Plano_cargo.
        /// </summary>
        public void Inserir()
        {
            // Falls back to a fresh clsAcessoDados when none was injected; both cases go through
            // the same transaction and close steps below.
            clsAcessoDados AcessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            try
            {
                // The transaction opens before AntesDeInserir so any work the handler does belongs
                // to the same transaction as the insert.
                AcessoDados.IniciarTransacao();

                if (this.AntesDeInserir != null)
                    this.AntesDeInserir(AcessoDados, this);

                // Clears parameters left by a handler or an earlier call on a shared
                // clsAcessoDados, so pi_Plano_cargo receives only the list below.
                AcessoDados.Parametros.Clear();
                // Output parameter that pi_Plano_cargo fills with the new key; Size 4 matches the
                // four bytes of an int.
                AcessoDados._ixvivexAddParametro("@sq_planocargo", SqlDbType.Int, ParameterDirection.Output);
                AcessoDados.Parametros["@sq_planocargo"].Size = 4;
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                AcessoDados._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, this.cdCargo);
                AcessoDados._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, this.sqNivel);
                AcessoDados._ixvivexAddParametro("@tp_sexo", SqlDbType.Char, this.tpSexo);
                AcessoDados._ixvivexAddParametro("@nu_idade", SqlDbType.Int, this.nuIdade);
                AcessoDados._ixvivexAddParametro("@qt_anosservicomasculino", SqlDbType.Int, this.qtAnosservicomasculino);
                AcessoDados._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, this.cdEscolaridade);
                AcessoDados._ixvivexAddParametro("@cd_cargopara", SqlDbType.VarChar, this.cdCargopara);
                AcessoDados._ixvivexAddParametro("@sq_nivelpara", SqlDbType.Int, this.sqNivelpara);
                AcessoDados._ixvivexAddParametro("@qt_anosservicofeminino", SqlDbType.Int, this.qtAnosservicofeminino);
                AcessoDados._ixvivexExecProcedure("dbo.pi_Plano_cargo");
                // Reads the generated key back into sqPlanocargo, relying on the procedure having
                // set the output; the text goes through Convert.ToInt32, so a value that is not an
                // integer string throws here and the transaction is never finalized.
                this.sqPlanocargo = Convert.ToInt32(AcessoDados.Parametros["@sq_planocargo"].Value.ToString());

                if (this.DepoisDeInserir != null)
                    this.DepoisDeInserir(AcessoDados, this);
                // Finalized only after DepoisDeInserir returns, so handler work done after the
                // insert is still inside the transaction; the log entry is written afterwards.
                AcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message, so callers see neither
                // the original exception type nor its stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, and closes the connection even when the
                // clsAcessoDados was injected by the caller.
                AcessoDados.FecharConexao();
            }
        }

        /// <summary>
        ///     Este método é responsável por inserir registros na tabela Plano_cargo.
        /// </summary>
        public void Inserir(List<PlanoCargo> ListPlanoCargo, Hashtable keysExclusao)
        {
            // Replaces rows as a group: the optional delete and every insert share one
            // transaction; neither insert event is raised here.
            clsAcessoDados AcessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            try
            {
                AcessoDados.IniciarTransacao();

                //Registros serão apagados e reinseridos
                if (keysExclusao.Count > 0)
                {
                    // Each key becomes a parameter named "@" plus the key, with its value sent as
                    // a string; keysExclusao must not be null, and an empty table skips the
                    // delete.
                    foreach (string key in keysExclusao.Keys)
                        AcessoDados._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    //Executa praocedure de exclusão 
                    AcessoDados._ixvivexExecProcedure("dbo.pe_Plano_cargo");
                }


                // Each element's values are copied into this instance's fields and then sent; no
                // @sq_planocargo parameter is added, so sqPlanocargo keeps whatever value it had.
                for (int i = 0; i < ListPlanoCargo.Count; i++)
                {
                    AcessoDados.Parametros.Clear();
                    this.nuCnpj = ListPlanoCargo[i].NuCnpj;
                    this.cdCargo = ListPlanoCargo[i].CdCargo;
                    this.sqNivel = ListPlanoCargo[i].SqNivel;
                    this.tpSexo = ListPlanoCargo[i].TpSexo;
                    this.nuIdade = ListPlanoCargo[i].NuIdade;
                    this.qtAnosservicomasculino = ListPlanoCargo[i].QtAnosservicomasculino;
                    this.cdEscolaridade = ListPlanoCargo[i].CdEscolaridade;
                    this.cdCargopara = ListPlanoCargo[i].CdCargopara;
                    this.sqNivelpara = ListPlanoCargo[i].SqNivelpara;
                    this.qtAnosservicofeminino = ListPlanoCargo[i].QtAnosservicofeminino;

                    AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    AcessoDados._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, this.cdCargo);
                    AcessoDados._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, this.sqNivel);
                    AcessoDados._ixvivexAddParametro("@tp_sexo", SqlDbType.Char, this.tpSexo);
                    AcessoDados._ixvivexAddParametro("@nu_idade", SqlDbType.Int, this.nuIdade);
                    AcessoDados._ixvivexAddParametro("@qt_anosservicomasculino", SqlDbType.Int, this.qtAnosservicomasculino);
                    AcessoDados._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, this.cdEscolaridade);
                    AcessoDados._ixvivexAddParametro("@cd_cargopara", SqlDbType.VarChar, this.cdCargopara);
                    AcessoDados._ixvivexAddParametro("@sq_nivelpara", SqlDbType.Int, this.sqNivelpara);
                    AcessoDados._ixvivexAddParametro("@qt_anosservicofeminino", SqlDbType.Int, this.qtAnosservicofeminino);
                    AcessoDados._ixvivexExecProcedure("dbo.pi_Plano_cargo");
                    // Logged per row before FinalizarTransacao, so if a later row fails, entries
                    // for the earlier rows have already been written.
                    GravarLogEvento(Evento.Inclusao);
                }
                AcessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                AcessoDados.FecharConexao();
            }
        }

        /// <summary>
        ///     Este método é responsável por atualizar registros na tabela Plano_cargo.
        /// </summary>
        public void Atualizar()
        {
            // Unlike Inserir, no transaction is opened, parameters are not cleared and the
            // connection is not closed here.
            try
            {
                clsAcessoDados AcessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                // Both key fields identify the row to update, so NuCnpj and SqPlanocargo must be
                // set before calling.
                AcessoDados._ixvivexAddParametro("@sq_planocargo", SqlDbType.Int, this.sqPlanocargo);
                AcessoDados._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, this.cdCargo);
                AcessoDados._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, this.sqNivel);
                AcessoDados._ixvivexAddParametro("@tp_sexo", SqlDbType.Char, this.tpSexo);
                AcessoDados._ixvivexAddParametro("@nu_idade", SqlDbType.Int, this.nuIdade);
                AcessoDados._ixvivexAddParametro("@qt_anosservicomasculino", SqlDbType.Int, this.qtAnosservicomasculino);
                AcessoDados._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, this.cdEscolaridade);
                AcessoDados._ixvivexAddParametro("@cd_cargopara", SqlDbType.VarChar, this.cdCargopara);
                AcessoDados._ixvivexAddParametro("@sq_nivelpara", SqlDbType.Int, this.sqNivelpara);
                AcessoDados._ixvivexAddParametro("@qt_anosservicofeminino", SqlDbType.Int, this.qtAnosservicofeminino);
                AcessoDados._ixvivexExecProcedure("dbo.pa_Plano_cargo");
                // Logged only when pa_Plano_cargo returns without throwing.
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///     Este método é responsável por excluir registros na tabela Plano_cargo.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Deletes the single row named by nuCnpj and sqPlanocargo, with no transaction or
                // close step of its own.
                clsAcessoDados AcessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                AcessoDados._ixvivexAddParametro("@sq_planocargo", SqlDbType.Int, this.sqPlanocargo);
                AcessoDados._ixvivexExecProcedure("dbo.pe_Plano_cargo");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///     Este método é responsável por excluir registros na tabela Plano_cargo.
        /// </summary>
        public void Excluir(List<PlanoCargo> ListPlanoCargo)
        {
            // Deletes each listed row inside one transaction, so a failure on any element throws
            // before FinalizarTransacao is reached.
            clsAcessoDados ad = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            
            try
            {
                ad.IniciarTransacao();
                
                for (int i = 0; i < ListPlanoCargo.Count; i++)
                {
                    ad.Parametros.Clear();
                    // Copies only the two key values of the element into this instance; other
                    // fields keep their earlier values and are what the log entry sees.
                    this.nuCnpj = ListPlanoCargo[i].NuCnpj;
                    this.sqPlanocargo = ListPlanoCargo[i].SqPlanocargo;
                    ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    ad._ixvivexAddParametro("@sq_planocargo", SqlDbType.Int, this.sqPlanocargo);
                    ad._ixvivexExecProcedure("dbo.pe_Plano_cargo");
                    GravarLogEvento(Evento.Exclusao);
                }
                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }

        /// <summary>
        ///     Este método é responsável por verificar se existe alguma instância de Plano_cargo nas tabelas.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // With an empty keys table no query runs and false is returned; a null table throws at
            // Count.
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados ad = new clsAcessoDados();
                // Key "nu_cnpj" becomes parameter "@nu_cnpj"; every value is sent as its ToString
                // text.
                foreach (string key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key, keys[key].ToString());

                ad._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                ad._ixvivexExecProcedure("dbo.pc_Plano_cargo_Existe");
                // The procedure's return value is compared as text with "1"; any other value,
                // including a null return, gives false.
                retorno = (ad.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);

            }
            return retorno;
        }

        /// <summary>
        ///     Este método é responsável por consultar registros na tabela Plano_cargo. Para consultar todos os registros basta deixar o parâmetro da busca em branco e 'keys' como NULL
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                // The text in busca is passed as @busca; filtering is done by the procedure.
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return ad._ixvivexGetDataTable("dbo.pc_Plano_cargo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///     Este método é responsável por consultar registros na tabela Plano_cargo. Para consultar todos os registros basta deixar o parâmetro da busca em branco e 'keys' como NULL
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // keys must be non-null here; the one-argument overload sends only @busca.
                foreach (string key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key, keys[key].ToString());
                return ad._ixvivexGetDataTable("dbo.pc_Plano_cargo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///     Este método é responsável por consultar registros na tabela Plano_cargo. Para consultar todos os registros basta deixar o parâmetro da busca em branco e 'keys' como NULL
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // The clsAcessoDados is not kept, and nothing here closes the returned reader, so
                // the caller must dispose it when done.
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return ad._ixvivexGetDataReader("dbo.pc_Plano_cargo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///     Este método é responsável por consultar registros na tabela Plano_cargo. Para consultar todos os registros basta deixar o parâmetro da busca em branco e 'keys' como NULL
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Same parameter building as Consultar with keys, returning a reader instead of a
                // DataTable.
                foreach (string key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key, keys[key].ToString());
                return ad._ixvivexGetDataReader("dbo.pc_Plano_cargo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///     Este método é responsável por consultar os níveis do plano de cargo do cargo informado.
        /// </summary>
        public DataTable getNivelPlanoCargoCompleto()
        {
            try
            {
                // Always builds a new clsAcessoDados and filters by this instance's nuCnpj and
                // cdCargo, so set both before calling.
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                ad._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, this.cdCargo);
                return ad._ixvivexGetDataTable("dbo.pd_RH_ConsultarPlanoCargo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //Grava de uma vez todas as linhas do plano de cargo contidas no DataTable
        public void InserirCompleto(DataTable dt)
        {
            //Ajusto o clsAcessoDados
            clsAcessoDados AcessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            // Every row's delete and reinsert, plus the AntesDeInserir handler, run in one
            // transaction; DepoisDeInserir is not raised, and a null dt just finalizes an empty
            // transaction.
            try
            {
                //Abro a trasação e este objeto
                AcessoDados.IniciarTransacao();

                // Raised once before the loop rather than once per row.
                if (this.AntesDeInserir != null)
                    this.AntesDeInserir(AcessoDados, this);

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A blank or DBNull sq_planoCargo cell (DBNull.ToString() gives "") marks
                        // the row as new; any value marks it as existing.
                        bool inserindoRegistro = false;
                        //Verifico se o registro é novo ou não
                        if (dt.Rows[i]["sq_planoCargo"] != null && !string.IsNullOrEmpty(dt.Rows[i]["sq_planoCargo"].ToString()))
                            inserindoRegistro = false;//O registro existe e será atualizado
                        else
                            inserindoRegistro = true;//Se não existe. Então será inserido um registro novo

                        //limpo os parâmetros da base de dados.
                        AcessoDados.Parametros.Clear();

                        // Each row's cells go straight in as parameter values; the rows matching
                        // nu_cnpj, cd_cargo and sq_nivel are deleted first, whether or not the row
                        // is then reinserted.
                        AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.Rows[i]["nu_cnpj"]);
                        AcessoDados._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, dt.Rows[i]["cd_cargo"]);
                        AcessoDados._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, dt.Rows[i]["sq_nivel"]);
                        AcessoDados._ixvivexExecProcedure("dbo.pd_RH_ExcluirPlanoCargo");

                        AcessoDados.Parametros.Clear();
                        this.nuCnpj = dt.Rows[i]["nu_cnpj"].ToString();
                        this.cdCargo = dt.Rows[i]["cd_cargo"].ToString();
                        // Int32.Parse throws on a blank sq_nivel, aborting the whole batch before
                        // FinalizarTransacao.
                        this.sqNivel = Int32.Parse(dt.Rows[i]["sq_nivel"].ToString());

                        // A blank sq_nivelpara means the row is only deleted and logged as
                        // Exclusao; otherwise it is reinserted below.
                        if (dt.Rows[i]["sq_nivelpara"] != null && !string.IsNullOrEmpty(dt.Rows[i]["sq_nivelpara"].ToString()))
                        {
                            if (!inserindoRegistro)
                            {
                                // An existing row passes its own key as input, so the reinserted
                                // row keeps the same sq_planoCargo.
                                AcessoDados._ixvivexAddParametro("@sq_planoCargo", SqlDbType.Int, dt.Rows[i]["sq_planoCargo"]);
                            }
                            else
                            {
                                // A new row gets an output parameter for the key the insert
                                // procedure generates.
                                AcessoDados._ixvivexAddParametro("@sq_planocargo", SqlDbType.Int, ParameterDirection.Output);
                                AcessoDados.Parametros["@sq_planocargo"].Size = 4;
                            }


                            AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.Rows[i]["nu_cnpj"]);
                            AcessoDados._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, dt.Rows[i]["cd_cargo"]);
                            AcessoDados._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, dt.Rows[i]["sq_nivel"]);
                            AcessoDados._ixvivexAddParametro("@tp_sexo", SqlDbType.Char, dt.Rows[i]["tp_sexo"]);
                            AcessoDados._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, dt.Rows[i]["cd_escolaridade"]);
                            AcessoDados._ixvivexAddParametro("@nu_idade", SqlDbType.Int, dt.Rows[i]["nu_idade"]);
                            AcessoDados._ixvivexAddParametro("@qt_anosservicoMasculino", SqlDbType.Int, dt.Rows[i]["qt_anosservicoMasculino"]);
                            AcessoDados._ixvivexAddParametro("@qt_anosservicoFeminino", SqlDbType.Int, dt.Rows[i]["qt_anosservicoFeminino"]);
                            AcessoDados._ixvivexAddParametro("@cd_cargopara", SqlDbType.VarChar, dt.Rows[i]["cd_cargopara"]);
                            AcessoDados._ixvivexAddParametro("@sq_nivelpara", SqlDbType.Int, dt.Rows[i]["sq_nivelpara"]);


                            //Executa o comando na base
                            AcessoDados._ixvivexExecProcedure("dbo.pd_RH_InseriPlanoCargo");
                            // Takes the key from the value now held in the @sq_planocargo
                            // parameter; a value that is not integer text throws and aborts the
                            // batch.
                            this.sqPlanocargo = Int32.Parse(AcessoDados.Parametros["@sq_planocargo"].Value.ToString());

                            // Optional cells only overwrite fields when non-blank, so a blank cell
                            // leaves the previous row's value in this instance for the log entry.
                            if (dt.Rows[i]["tp_sexo"] != null && !string.IsNullOrEmpty(dt.Rows[i]["tp_sexo"].ToString()))
                                this.tpSexo = dt.Rows[i]["tp_sexo"].ToString();
                            if (dt.Rows[i]["nu_idade"] != null && !string.IsNullOrEmpty(dt.Rows[i]["nu_idade"].ToString()))
                                this.nuIdade = Int32.Parse(dt.Rows[i]["nu_idade"].ToString());
                            if (dt.Rows[i]["qt_anosservicoMasculino"] != null && !string.IsNullOrEmpty(dt.Rows[i]["qt_anosservicoMasculino"].ToString()))
                                this.qtAnosservicomasculino = Int32.Parse(dt.Rows[i]["qt_anosservicoMasculino"].ToString());
                            if (dt.Rows[i]["qt_anosservicoFeminino"] != null && !string.IsNullOrEmpty(dt.Rows[i]["qt_anosservicoFeminino"].ToString()))
                                this.qtAnosservicofeminino = Int32.Parse(dt.Rows[i]["qt_anosservicoFeminino"].ToString());
                            if (dt.Rows[i]["cd_escolaridade"] != null && !string.IsNullOrEmpty(dt.Rows[i]["cd_escolaridade"].ToString()))
                                this.cdEscolaridade = dt.Rows[i]["cd_escolaridade"].ToString();

                            this.cdCargopara = dt.Rows[i]["cd_cargopara"].ToString();
                            // Example: sq_planoCargo=7, sq_nivelpara=3 deletes, reinserts with key
                            // 7 and logs Alteracao; blank sq_planoCargo with sq_nivelpara=3
                            // inserts and logs Inclusao.
                            this.sqNivelpara = Int32.Parse(dt.Rows[i]["sq_nivelpara"].ToString());

                            if (!inserindoRegistro)
                                GravarLogEvento(Evento.Alteracao);
                            else
                                GravarLogEvento(Evento.Inclusao);
                        }
                        else
                            GravarLogEvento(Evento.Exclusao);
                    }
                }
                //Fecho a transação
                AcessoDados.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                AcessoDados.FecharConexao();
            }
        }
    }
}
