/*
 * Stores and reads trip records through stored procedures on a clsAcessoDados object: the property
 * setters normalise text, and each write method loads the instance's fields as named parameters,
 * runs a dbo procedure and writes a log entry through Log. Multi-step methods run their procedures
 * between IniciarTransacao and FinalizarTransacao and call FecharConexao in a finally block. The
 * single-record insert and both authorisation methods read the generated sq_viagem back from an
 * output parameter and keep it on the instance for the calls that follow. Linked solicitations
 * share state across calls: ConsultarSolicitacoes caches the loaded table under "solicitacao", and
 * Atualizar2 later compares that cached table with SolicitacaoViagem to decide which links to
 * delete and which to insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using _ixvivex;
using _ixvivex.Web;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using fr = FastReport;
using rt = _ixvivex.Report;
namespace _ixvivex.ContabilisBusinessRules
{
    ///<summary>
    ///Objeto negócio que trata da classe Viagem
    ///</summary>
    public class Viagem
    {
        /// <summary>
        ///Delegates para os EventHandlers no banco
        ///</summary>
        //No evento Inserir
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Viagem v);
        /// <summary>
        /// Handlers get the same clsAcessoDados that Inserir is using, so anything they run through
        /// it happens between that insert's IniciarTransacao and FinalizarTransacao calls.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Viagem v);

        /// <summary>
        ///Declaração dos eventos da classe
        ///</summary>
        //No evento Inserir
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised by the single-record Inserir after pi_Viagem has run and sqViagem holds the
        /// generated key, so handlers can read SqViagem. The bulk insert overload does not raise
        /// either event.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        //Variáveis de propriedade privadas
        private int sqViagem;

        /// <summary>
        /// Nullable so that an unknown date or odometer reading can be stored as absent.
        /// EfetuarRetornoViagem and AtualizarCompleto test dtChegada for null to decide whether the
        /// trip has arrived.
        /// </summary>
        private DateTime? dtSaida;
        private DateTime? dtChegada;
        /// <summary>
        /// Nullable odometer readings; kmChegada must be non-null, together with dtChegada, before
        /// the return methods change a solicitation's status.
        /// </summary>
        private int? kmSaida;
        private int? kmChegada;
        /// <summary>
        /// Nullable vehicle key, passed unchanged to every insert and update procedure.
        /// </summary>
        private int? sqVeiculo;
        /// <summary>
        /// Linked solicitation rows; each row must carry a sq_solicitacao column, since Atualizar2
        /// and AutorizarSolicitacaoViagem() read that column to build the link parameters.
        /// </summary>
        private DataTable solicitacaoViagem;

        //Mantem a permissão de chaves primárias iguais e do mesmo tipo para todas entidades.
        private readonly string[] keysName = { "nu_cnpj", "dt_ano", "sq_viagem" };

        /// <summary>
        /// Null by default, and a null value makes methods build their own clsAcessoDados. The
        /// methods with a finally block call FecharConexao on whichever object they used, including
        /// one assigned here. Several methods, among them the authorisation, return and
        /// ExcluirCompleto methods, ignore this field and always create a new object.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>
        ///Propriedade de endereços do banco de dados
        ///</summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        ///<summary>
        ///Campo nu_cnpj da tabela Viagem
        ///</summary>
        [PrimaryKey]
        public string NuCnpj 
        {
            get { return nuCnpj; }
            // Null and empty input are both stored as null, and any other value is trimmed. For
            // example, " 123 " becomes "123", while "   " passes the IsNullOrEmpty test and is
            // trimmed to "" instead of becoming null. The other string setters follow the same
            // rule.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dtAno = null;
        ///<summary>
        ///Campo dt_ano da tabela Viagem
        ///</summary>
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        ///<summary>
        ///Campo sq_viagem da tabela Viagem
        ///</summary>
        [PrimaryKey]
        public int SqViagem
        {
            // Filled by pi_Viagem on insert through the output parameter. It must be set before
            // updating, deleting or querying solicitations, because those calls key on nu_cnpj,
            // dt_ano and sq_viagem together.
            get { return sqViagem; }
            set { sqViagem = value; }
        }
        private string nuCpffunc = null;
        ///<summary>
        ///Campo nu_cpffunc da tabela Viagem
        ///</summary>
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nuMatricula = null;
        ///<summary>
        ///Campo nu_matricula da tabela Viagem
        ///</summary>
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        ///<summary>
        ///Campo dt_saida da tabela Viagem
        ///</summary>
        public DateTime? DtSaida
        {
            get { return dtSaida; }
            set { dtSaida = value; }
        }
        ///<summary>
        ///Campo dt_chegada da tabela Viagem
        ///</summary>
        public DateTime? DtChegada
        {
            get { return dtChegada; }
            set { dtChegada = value; }
        }
        ///<summary>
        ///Campo km_saida da tabela Viagem
        ///</summary>
        public int? KmSaida
        {
            get { return kmSaida; }
            set { kmSaida = value; }
        }
        ///<summary>
        ///Campo km_chegada da tabela Viagem
        ///</summary>
        public int? KmChegada
        {
            get { return kmChegada; }
            set { kmChegada = value; }
        }
        private string dsObservacao = null;
        ///<summary>
        ///Campo ds_observacao da tabela Viagem
        ///</summary>
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dtAnomes = null;
        ///<summary>
        ///Campo dt_anomes da tabela Viagem
        ///</summary>
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        ///<summary>
        ///Campo sq_veiculo da tabela Viagem
        ///</summary>
        public int? SqVeiculo
        {
            get { return sqVeiculo; }
            set { sqVeiculo = value; }
        }
        ///<summary>
        ///Campo solicitacao_viagem da tabela Viagem
        ///</summary>
        [PrimaryKey(TableName = "solicitacao", CollectionKey = new String[] { "nu_cnpj", "dt_ano", "sq_solicitacao", "sq_viagem" })]
        public DataTable SolicitacaoViagem
        {
            // The attribute's CollectionKey names the four columns that identify a
            // solicitation-trip link row, and its TableName matches the name ConsultarSolicitacoes
            // gives the table it loads.
            get { return solicitacaoViagem; }
            set { solicitacaoViagem = value; }
        }

        #region Gravar log
        /// <summary>
        /// Log receives the whole instance, so the entry reflects whatever field values are current
        /// when this is called. The bulk methods overwrite the fields with each item before calling
        /// it, so each item gets its own entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
             Log l = new Log(this);
             l.Gravar(evento);
        }
        #endregion



        /// <summary>
        /// Insere Viagem no banco de dados
        /// </summary>
        public void Inserir()
        {
            // Uses the assigned AcessoDados if there is one, otherwise a new object on the Padrao
            // connection. The parameterless constructor used by Atualizar and Excluir is a
            // different choice.
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();
                // The handler runs after the transaction has started, so any database work it does
                // through acessoDados falls inside the same begin and finish pair.
                if (AntesDeInserir != null)
                    AntesDeInserir(acessoDados, this);


                // Discards any parameters a handler left behind, so pi_Viagem receives only the
                // set built below.
                acessoDados.Parametros.Clear();
                // The key is declared as an output parameter, and the procedure fills it with the
                // new sq_viagem. Size 4 matches the byte width of an int.
                acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_viagem"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);

                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                acessoDados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);

                acessoDados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.dtChegada);

                acessoDados._ixvivexAddParametro("@km_saida", SqlDbType.Int, this.kmSaida);

                acessoDados._ixvivexAddParametro("@km_chegada", SqlDbType.Int, this.kmChegada);

                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);

                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                acessoDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                acessoDados._ixvivexExecProcedure("dbo.pi_Viagem");
                // The output value is read through its string form. For example, a value of 17
                // becomes "17" and then 17, and the new key is kept on this instance for
                // DepoisDeInserir and for later updates.
                this.sqViagem = Convert.ToInt32(acessoDados.Parametros["@sq_viagem"].Value.ToString());

              

                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDados, this);

                // The transaction is finished before the log entry is written, so an exception in
                // GravarLogEvento comes after the insert has been finalised.
                acessoDados.FinalizarTransacao();

                GravarLogEvento(Evento.INSERT);
            }
            catch (System.Exception e)
            {
                // Callers receive a plain Exception that carries only the original message, not
                // the original exception type.
                throw new System.Exception(e.Message);
            }
            finally
            {
              
                // Runs on both success and failure. If an exception occurred, FinalizarTransacao
                // was never reached.
                acessoDados.FecharConexao();
            }

        }

        /// <summary>
        /// Optionally deletes rows matching keysExclusao, then inserts every list item, all inside
        /// one transaction. This instance is reused as a buffer, so after the call its fields hold
        /// the last item's values. No output parameter is declared, so SqViagem is not updated, and
        /// neither insert event is raised.
        /// </summary>
        public void Inserir(List<Viagem> ListViagem, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();

                // keysExclusao must not be null. When it is empty the delete is skipped and only
                // inserts run.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a parameter named "@" plus the key, with the value's
                        // string form. For example, {"nu_cnpj": "123"} becomes @nu_cnpj = "123",
                        // so keys must match the parameter names of pe_Viagem.
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    acessoDados._ixvivexExecProcedure("dbo.pe_Viagem");
                }

                for (int i = 0; i < ListViagem.Count; i++)
                {
                    // Clearing first removes the delete parameters and the previous item's
                    // parameters, so each pi_Viagem call gets only its own set.
                    acessoDados.Parametros.Clear();

                    // The item's values are copied into this instance so that GravarLogEvento,
                    // which logs this object, records the current item.
                    this.nuCnpj = ListViagem[i].NuCnpj;
                    this.dtAno = ListViagem[i].DtAno;
                    this.nuCpffunc = ListViagem[i].NuCpffunc;
                    this.nuMatricula = ListViagem[i].NuMatricula;
                    this.dtSaida = ListViagem[i].DtSaida;
                    this.dtChegada = ListViagem[i].DtChegada;
                    this.kmSaida = ListViagem[i].KmSaida;
                    this.kmChegada = ListViagem[i].KmChegada;
                    this.dsObservacao = ListViagem[i].DsObservacao;
                    this.dtAnomes = ListViagem[i].DtAnomes;
                    this.sqVeiculo = ListViagem[i].SqVeiculo;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    acessoDados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);
                    acessoDados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.dtChegada);
                    acessoDados._ixvivexAddParametro("@km_saida", SqlDbType.Int, this.kmSaida);
                    acessoDados._ixvivexAddParametro("@km_chegada", SqlDbType.Int, this.kmChegada);
                    acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                    acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                    acessoDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Viagem");

                    // The log entry for each item is written before FinalizarTransacao, so if a
                    // later item fails, entries already exist for the earlier items.
                    GravarLogEvento(Evento.INSERT);
                }

                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
            

        }
        ///<summary>
        ///Atualiza Viagem no banco de dados
        ///</summary>
        public void Atualizar()
        {
            try
            {
                // A single pa_Viagem call that sends every field and uses nu_cnpj, dt_ano and
                // sq_viagem as the key. No transaction is started here and no FecharConexao call
                // is made.
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);

                acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);

                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                acessoDados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);

                acessoDados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.dtChegada);

                acessoDados._ixvivexAddParametro("@km_saida", SqlDbType.Int, this.kmSaida);

                acessoDados._ixvivexAddParametro("@km_chegada", SqlDbType.Int, this.kmChegada);

                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);

                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                acessoDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                acessoDados._ixvivexExecProcedure("dbo.pa_Viagem");

                GravarLogEvento(Evento.UPDATE);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        ///<summary>
        ///Exclui Viagem do banco de dados
        ///</summary>
        public void Excluir()
        {
            try
            {
                // Deletes one trip by its three-part key. pe_Viagem is the same procedure that the
                // bulk insert calls with arbitrary key parameters.
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);
                acessoDados._ixvivexExecProcedure("dbo.pe_Viagem");

                GravarLogEvento(Evento.DELETE);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes every listed trip in one transaction. Only the three key fields are copied into
        /// this instance, so its other fields keep their earlier values during logging.
        /// </summary>
        public void Excluir(List<Viagem> ListViagem)
        {
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();

                for (int i = 0; i < ListViagem.Count; i++)
                {
                    acessoDados.Parametros.Clear();

                    this.nuCnpj = ListViagem[i].NuCnpj;
                    this.dtAno = ListViagem[i].DtAno;
                    // SqViagem must be set on each item, because this key selects the row to
                    // delete.
                    this.sqViagem = ListViagem[i].SqViagem;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);

                    acessoDados._ixvivexExecProcedure("dbo.pe_Viagem");

                    GravarLogEvento(Evento.DELETE);
                }

                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
            
        }
        ///<summary>
        ///Verifica se a chave de Viagem existe no banco.
        ///</summary>
        public static bool Existe(Hashtable keys)
        {
            // Returns false straight away for an empty key table, with no database call. The table
            // must not be null.
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return value is captured through a parameter declared with
                // ReturnValue direction.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Viagem_Existe");

                // Only a return value whose string form is exactly "1" counts as existing.
                existe = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return existe;
        }

        ///<summary>
        ///Retorna um datatable de Viagem de acordo com uma busca determinada.
        ///</summary>
        public static DataTable Consultar(string busca)
        {
            // Always creates its own clsAcessoDados, so the result does not depend on any instance
            // state.
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                DataTable table = acessoDados._ixvivexGetDataTable("dbo.pc_Viagem");

                return table;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        ///<summary>
        ///Retorna um datatable de Viagem de acordo com uma busca determinada e chaves únicas.
        ///</summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                
                // Each extra key is added as an "@"-prefixed string parameter after @busca, so
                // keys must match pc_Viagem's parameter names, and a null table throws.
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                DataTable table = acessoDados._ixvivexGetDataTable("dbo.pc_Viagem");

                return table;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        ///<summary>
        ///Retorna um SqlDataReader de Viagem de acordo com uma busca determinada.
        ///</summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is returned unread, and nothing here closes it, so the caller owns
                // the reader and must dispose of it.
                SqlDataReader table = acessoDados._ixvivexGetDataReader("dbo.pc_Viagem");

                return table;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        ///<summary>
        ///Retorna um SqlDataReader de Viagem de acordo com uma busca determinada e chaves únicas.
        ///</summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                SqlDataReader table = acessoDados._ixvivexGetDataReader("dbo.pc_Viagem");

                return table;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        ///<summary>
        ///Retorna um DataTable com todas as solicitacoes de um viagem.
        ///</summary>
        public DataTable ConsultarSolicitacoes()
        {
            try
            {
                // Loads the trip's linked solicitations and stores them as the baseline that
                // Atualizar2 compares against. Call this before editing SolicitacaoViagem and
                // calling Atualizar2.
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);

                DataTable table = acessoDados._ixvivexGetDataTable("dbo.pd_Frota_ConsSolicitacaoViagem");
                // The name "solicitacao" matches the TableName in the PrimaryKey attribute on
                // SolicitacaoViagem.
                table.TableName = "solicitacao";
                // The cache key "solicitacao" does not depend on the trip, so loading another
                // trip's solicitations replaces this baseline.
                Tauro.CacheDataTable.Instance.Add("solicitacao", table);

                return table;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        ///<summary>
        ///Atualiza Viagem no banco de dados
        ///</summary>
        public void Atualizar2()
        {
            // Updates the trip row and then brings its solicitation links in line with
            // SolicitacaoViagem, all inside one transaction.
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);

                acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);

                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                acessoDados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);

                acessoDados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.dtChegada);

                acessoDados._ixvivexAddParametro("@km_saida", SqlDbType.Int, this.kmSaida);

                acessoDados._ixvivexAddParametro("@km_chegada", SqlDbType.Int, this.kmChegada);

                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);

                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                acessoDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                acessoDados._ixvivexExecProcedure("dbo.pa_Viagem");


                // If SolicitacaoViagem is null, only the trip row is updated and the links stay
                // unchanged.
                if (SolicitacaoViagem != null)
                {

                    // Compares the cached baseline from ConsultarSolicitacoes with the edited
                    // table. For example, if Compare reports solicitation 5 as removed and 9 as
                    // inserted, link 5 is deleted, then the status is set to 'P', link 9 is
                    // inserted, then the status is set to 'A'.
                    Tauro.DifferenceTable dif = Tauro.DifferenceTable.Compare<Viagem>(Tauro.CacheDataTable.Instance.getCacheTable("solicitacao"), SolicitacaoViagem);
                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.DtAno);
                        acessoDados._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_solicitacao"]);
                        acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);

                        acessoDados._ixvivexExecProcedure("dbo.pe_Solicitacao_viagem");

                    }
                    // The status update runs once for all removals, keyed by the trip rather than
                    // by each solicitation.
                    if (dif.RemovedRows.Rows.Count > 0)
                    {
                        acessoDados.Parametros.Clear();

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.DtAno);
                        acessoDados._ixvivexAddParametro("@sq_viagem", this.sqViagem);
                        // These two status updates use the untyped overload and pass a char, not a
                        // string.
                        acessoDados._ixvivexAddParametro("@tp_status", 'P');

                        acessoDados._ixvivexExecProcedure("dbo.pd_Frota_AtualizaStatusSolicitacao");

                    }
                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.DtAno);
                        acessoDados._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, dif.InsertedRows.Rows[i]["sq_solicitacao"]);
                        acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);

                        acessoDados._ixvivexExecProcedure("dbo.pi_Solicitacao_viagem");

                    }
                    // When there are both removals and insertions, this 'A' update runs after the
                    // 'P' update.
                    if (dif.InsertedRows.Rows.Count > 0)
                    {
                        acessoDados.Parametros.Clear();

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.DtAno);
                        acessoDados._ixvivexAddParametro("@sq_viagem", this.sqViagem);
                        acessoDados._ixvivexAddParametro("@tp_status", 'A');

                        acessoDados._ixvivexExecProcedure("dbo.pd_Frota_AtualizaStatusSolicitacao");

                    }

                }

                acessoDados.FinalizarTransacao();

                GravarLogEvento(Evento.UPDATE);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        
        ///<summary>
        ///Atualiza uma solicitação como autorizada e efetuar sua inserção na viagem
        ///</summary>
        public void AutorizarSolicitacaoViagem(Solicitacao s)
        {
            // Inserts a new trip and, if s is given, links s to it and sets its status, all in one
            // transaction on a new Padrao connection. The AcessoDados property is not used here.
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();

                acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_viagem"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                acessoDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                acessoDados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);

                acessoDados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.dtChegada);

                acessoDados._ixvivexAddParametro("@km_saida", SqlDbType.Int, this.kmSaida);

                acessoDados._ixvivexAddParametro("@km_chegada", SqlDbType.Int, this.kmChegada);

                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);

                acessoDados._ixvivexAddParametro("@nu_cpfFunc", SqlDbType.VarChar, this.nuCpffunc);

                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                acessoDados._ixvivexExecProcedure("dbo.pi_Viagem");
               
                // The generated key is stored before the link is built, because the link and
                // status calls need this trip's sq_viagem.
                this.sqViagem = Convert.ToInt32(acessoDados.Parametros["@sq_viagem"].Value.ToString());

                // If s is null, only the trip is inserted.
                if (s != null)
                {
                    acessoDados.Parametros.Clear();

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);
                    acessoDados._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, s.SqSolicitacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Solicitacao_viagem");

                    acessoDados.Parametros.Clear();

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, s.NuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, s.DtAno);
                    acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.VarChar, this.sqViagem);
                    // The status written is s.TpStatus, so the caller chooses it.
                    acessoDados._ixvivexAddParametro("@tp_status", SqlDbType.Char, s.TpStatus);

                    acessoDados._ixvivexExecProcedure("dbo.pd_Frota_AtualizaStatusSolicitacao");
                }
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.INSERT);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Inserts a new trip, then links every row of SolicitacaoViagem to it and sets the status
        /// to 'A' for the trip's solicitations, inside one transaction.
        /// </summary>
        public void AutorizarSolicitacaoViagem()
        {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();

                acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_viagem"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                acessoDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                acessoDados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);

                acessoDados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.dtChegada);

                acessoDados._ixvivexAddParametro("@km_saida", SqlDbType.Int, this.kmSaida);

                acessoDados._ixvivexAddParametro("@km_chegada", SqlDbType.Int, this.kmChegada);

                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);

                acessoDados._ixvivexAddParametro("@nu_cpfFunc", SqlDbType.VarChar, this.nuCpffunc);

                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                acessoDados._ixvivexExecProcedure("dbo.pi_Viagem");

                this.sqViagem = Convert.ToInt32(acessoDados.Parametros["@sq_viagem"].Value.ToString());

                // If the table is non-null but empty, no links are inserted, but the 'A' status
                // update still runs.
                if (this.SolicitacaoViagem != null)
                {
                    for (int i = 0; i < this.SolicitacaoViagem.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);
                        // Each row must contain sq_solicitacao, because its value is passed as the
                        // link key.
                        acessoDados._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, this.SolicitacaoViagem.Rows[i]["sq_solicitacao"]);

                        acessoDados._ixvivexExecProcedure("dbo.pi_Solicitacao_viagem");
                    }

                    acessoDados.Parametros.Clear();

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.DtAno);
                    acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);
                    acessoDados._ixvivexAddParametro("@tp_status", 'A');

                    acessoDados._ixvivexExecProcedure("dbo.pd_Frota_AtualizaStatusSolicitacao");
                }

                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.INSERT);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        ///<summary>
        ///Altera uma solicitação já autorizada (altera os dados da viagem e do status da solicitação)
        ///</summary>
        public void AlterarSolicitacaoViagemAutorizada(Solicitacao s)
        {
            // Takes one of two exclusive paths depending on s.TpStatus. s must not be null.
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();

                // The comparison with "I" is exact and case-sensitive. When it matches, only the
                // status of the solicitation identified by s's keys is updated and the trip row
                // stays as it is. Any other status takes the else branch.
                if (s.TpStatus == "I")
                {
                    acessoDados.Parametros.Clear();

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, s.NuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, s.DtAno);
                    acessoDados._ixvivexAddParametro("@sq_solicitacao", SqlDbType.VarChar, s.SqSolicitacao);
                    acessoDados._ixvivexAddParametro("@tp_status", SqlDbType.Char, s.TpStatus);

                    acessoDados._ixvivexExecProcedure("dbo.pd_Frota_AtualizaStatusSolicitacao");

                }
                else
                {
                    // In this branch only pa_Viagem runs, with this instance's fields, and the
                    // solicitation's status is not changed.
                    acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                    acessoDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                    acessoDados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);

                    acessoDados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.dtChegada);

                    acessoDados._ixvivexAddParametro("@km_saida", SqlDbType.Int, this.kmSaida);

                    acessoDados._ixvivexAddParametro("@km_chegada", SqlDbType.Int, this.kmChegada);

                    acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);

                    acessoDados._ixvivexAddParametro("@nu_cpfFunc", SqlDbType.VarChar, this.nuCpffunc);

                    acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                    acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                    acessoDados._ixvivexExecProcedure("dbo.pa_Viagem");
                }

                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.INSERT);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }

        }

        ///<summary>
        ///Retorna um SqlDataTable de com a consulta completa de viagens após qualquer alterão/inserção/exclusão
        ///na viagem
        ///</summary>
        public static DataTable ConsultarViagensCompleto(string busca, Hashtable keys)
        {
            try
            {
                // Follows the same key pattern as Consultar, with pd_Frota_ConsViagem, and always
                // uses a new connection.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pd_Frota_ConsViagem");

                return dt;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        ///<summary>
        ///Efetua o registro de retorno de um viagem
        ///</summary>
        public void EfetuarRetornoViagem(Solicitacao s)
        {
            // Updates the trip row, then marks solicitation s with status "F" when the trip has an
            // arrival date and an arrival km. Both steps share one transaction.
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                acessoDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.VarChar, this.sqVeiculo);

                acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);

                acessoDados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);

                acessoDados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.dtChegada);

                acessoDados._ixvivexAddParametro("@km_saida", SqlDbType.Int, this.kmSaida);

                acessoDados._ixvivexAddParametro("@km_chegada", SqlDbType.Int, this.kmChegada);

                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);

                acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);

                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                acessoDados._ixvivexExecProcedure("dbo.pa_Viagem");
                GravarLogEvento(Evento.UPDATE);

                // Both arrival values are required. For example, with dtChegada set and KmChegada
                // null, the trip is updated but the status is not changed.
                if (this.dtChegada != null && this.KmChegada != null)
                {
                    if (s != null)
                    {
                        acessoDados.Parametros.Clear();

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, s.NuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, s.DtAno);
                        // The status change targets the single solicitation s, through its own
                        // nu_cnpj, dt_ano and sq_solicitacao.
                        acessoDados._ixvivexAddParametro("@sq_solicitacao", SqlDbType.VarChar, s.SqSolicitacao);
                        acessoDados._ixvivexAddParametro("@tp_status", SqlDbType.Char, "F");

                        acessoDados._ixvivexExecProcedure("dbo.pd_Frota_AtualizaStatusSolicitacao");
                    }
                }

                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.UPDATE);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        ///<summary>
        ///Efetua o registro de retorno de uma viagem e, havendo chegada, finaliza as solicitações da viagem.
        ///</summary>
        public void AtualizarCompleto(Solicitacao s)
        {
            // Follows the same steps as EfetuarRetornoViagem, but the "F" status update is keyed
            // by this trip's sq_viagem instead of s.SqSolicitacao. Here s supplies only nu_cnpj
            // and dt_ano.
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                acessoDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, this.sqViagem);

                acessoDados._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);

                acessoDados._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, this.dtChegada);

                acessoDados._ixvivexAddParametro("@km_saida", SqlDbType.Int, this.kmSaida);

                acessoDados._ixvivexAddParametro("@km_chegada", SqlDbType.Int, this.kmChegada);

                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);

                acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);

                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                acessoDados._ixvivexExecProcedure("dbo.pa_Viagem");
                GravarLogEvento(Evento.UPDATE);

                // The status changes only when s is non-null and both arrival values are present.
                if (this.dtChegada != null && this.KmChegada != null)
                {
                    if (s != null)
                    {
                        acessoDados.Parametros.Clear();

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, s.NuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, s.DtAno);
                        acessoDados._ixvivexAddParametro("@sq_viagem", SqlDbType.VarChar, this.sqViagem);
                        acessoDados._ixvivexAddParametro("@tp_status", SqlDbType.Char, "F");

                        acessoDados._ixvivexExecProcedure("dbo.pd_Frota_AtualizaStatusSolicitacao");
                    }
                }

                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.UPDATE);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Calls pd_Frota_ExcluirSolicitacaoViagem with the trip's three-part key and returns the
        /// table the procedure produces. No transaction is started, the connection is not closed
        /// here, and the untyped parameter overload is used.
        /// </summary>
        public DataTable ExcluirCompleto()
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@nu_cnpj", NuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", dtAno);
                acessoDados._ixvivexAddParametro("@sq_viagem", sqViagem);

                return acessoDados._ixvivexGetDataTable("dbo.pd_Frota_ExcluirSolicitacaoViagem");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }
    }
}
