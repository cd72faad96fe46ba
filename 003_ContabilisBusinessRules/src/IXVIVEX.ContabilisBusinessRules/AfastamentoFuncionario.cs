/*
 * Maps one employee leave record to a set of SQL Server stored procedures. It covers single and
 * batch insert, update, delete, existence checks and queries. Field values kept in the instance
 * become procedure parameters, and generated sequence numbers come back through an output
 * parameter. The batch methods (the list overloads and the Completo pair) reuse this instance's
 * fields as a scratch record for each item. Writes that open a transaction run every procedure on
 * one clsAcessoDados object between IniciarTransacao and FinalizarTransacao, and close it in
 * finally. Most successful writes log an event built from this instance's state, so fields must
 * hold the record being logged at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Active-record style entity. Set the key and data properties, then call a write method, or
    /// call the static query methods with a search text and/or a key Hashtable. Every caught
    /// failure is rethrown as a plain Exception that carries only the original message.
    /// </summary>
    public class AfastamentoFuncionario
    {
        /// <summary>
        /// Delegate de Evento
        /// </summary>
        /// <param name="D"></param>
        /// <param name="a"></param>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AfastamentoFuncionario a);

        /// <summary>
        /// Delegate de Evento
        /// </summary>
        /// <param name="D"></param>
        /// <param name="a"></param>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AfastamentoFuncionario a);

        /// <summary>
        /// Evento que será disparado antes de executar o método de Inclusão
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Evento que será disparado depois de executado o método de Inclusão
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Array de privateName dos campos chaves da tabela mapeada
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "nu_cpfFunc", "nu_matricula", "sq_afastamento" };

        /// <summary>
        /// When left null, each instance method builds its own clsAcessoDados. When assigned, that
        /// object is used instead, and the methods with a finally block call FecharConexao on it as
        /// well.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// Declaração de variáveis de campos de Banco de Dados
        /// </summary>
        private string nuCnpj = null;
        private string nuCpffunc = null;
        private string nuMatricula = null;
        private int sqAfastamento;
        private Nullable<int> tpAfastamento;
        private Nullable<DateTime> dtInicio;
        private Nullable<DateTime> dtFim;
        private bool flRetornoautomatico;
        private string cdRais = null;
        private string dsObservacao = null;
        private bool flCalcular;
        private string nmMedicoatendimento = null;
        private string cdCidatendimento = null;
        private string nmMedicopericia = null;
        private string cdCidpericia = null;
        /// <summary>
        /// Source rows for InserirCompleto and AtualizarCompleto. It must have columns
        /// tp_Afastamento, dt_Inicio, dt_Fim, fl_Retornoautomatico, fl_calcular, ds_observacao,
        /// nm_medicoAtendimento, cd_cidAtendimento, nm_medicoPericia and cd_cidPericia. The row
        /// lookups throw if a column is missing.
        /// </summary>
        private DataTable afastamento;
        
        /// <summary>
        /// Lets a caller share one access object across several operations, for example an
        /// AntesDeInserir handler's work and the insert itself.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            // Null and "" are stored as null, and other values are trimmed. For example, " 12345 "
            // becomes "12345". A string of only spaces is not IsNullOrEmpty, so it trims to "" and
            // is stored as "", not null. The other string setters follow the same rule.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuCnpj; }
        }

        [PrimaryKey]
        public string NuCpffunc
        {
            set { nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuCpffunc; }
        }

        [PrimaryKey]
        public string NuMatricula
        {
            set { nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuMatricula; }
        }

        /// <summary>
        /// Key part generated on insert. Inserir and the Completo methods overwrite it with the
        /// procedure's output value. Atualizar, Excluir and the list Excluir send it as the row
        /// identifier.
        /// </summary>
        [PrimaryKey]
        public int SqAfastamento
        {
            set { sqAfastamento = value; }
            get { return sqAfastamento; }
        }

        /// <summary>
        /// The nullable value is handed to the parameter helper as is, so a null here reaches the
        /// procedure through whatever the helper does with null.
        /// </summary>
        public Nullable<int> TpAfastamento
        {
            set { tpAfastamento = value; }
            get { return tpAfastamento; }
        }

        public Nullable<DateTime> DtInicio
        {
            set { dtInicio = value; }
            get { return dtInicio; }
        }

        public Nullable<DateTime> DtFim
        {
            set { dtFim = value; }
            get { return dtFim; }
        }

        public bool FlRetornoautomatico
        {
            set { flRetornoautomatico = value; }
            get { return flRetornoautomatico; }
        }

        public string CdRais
        {
            // Unlike the other text fields, this one is sent as SqlDbType.Char, a fixed-length
            // type.
            set { cdRais = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return cdRais; }
        }

        public string DsObservacao
        {
            set { dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return dsObservacao; }
        }

        public bool FlCalcular
        {
            set { flCalcular = value; }
            get { return flCalcular; }
        }

        public string NmMedicoatendimento
        {
            set { nmMedicoatendimento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nmMedicoatendimento; }
        }

        public string CdCidatendimento
        {
            set { cdCidatendimento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return cdCidatendimento; }
        }

        public string NmMedicopericia
        {
            set { nmMedicopericia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nmMedicopericia; }
        }

        public string CdCidpericia
        {
            set { cdCidpericia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return cdCidpericia; }
        }

        public DataTable Afastamento
        {
            get { return afastamento; }
            set { afastamento = value; }
        }

        /// <summary>
        /// Executa a procedure de Log de Eventos
        /// </summary>
        /// <param name="evento"></param>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            // The Log is built from this instance, so whatever key and field values the instance
            // holds at this call are what the log sees. Callers set fields before logging for that
            // reason.
            _ixvivex.Dominus.Log Log = new _ixvivex.Dominus.Log(this);
            Log.Gravar(evento);
        }


        /// <summary>
        /// Executa a procedure de Inclusão
        /// </summary>
        public void Inserir()
        {
            // Uses the shared access object if one was assigned, otherwise a new one on the
            // Contabilis connection.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis));
            try
            {
                // The before-handler runs after IniciarTransacao, with the same access object. Its
                // database work therefore falls inside the same transaction span, and if it
                // throws, the procedure is never executed.
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    this.AntesDeInserir(D, this);
                }
                // Clears parameters, including any a before-handler left on the shared object, so
                // only the list below is sent.
                D.Parametros.Clear();
                // adiciona parametro de retorno
                D._ixvivexAddParametro("@sq_afastamento", SqlDbType.Int, ParameterDirection.Output);
                // Size 4 matches the byte width of SqlDbType.Int for the output value.
                D.Parametros["@sq_afastamento"].Size = 4;
                // adiciona outros parametros
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, tpAfastamento);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                D._ixvivexAddParametro("@fl_retornoautomatico", SqlDbType.Bit, flRetornoautomatico);
                D._ixvivexAddParametro("@cd_rais", SqlDbType.Char, cdRais);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, flCalcular);
                D._ixvivexAddParametro("@nm_medicoatendimento", SqlDbType.VarChar, nmMedicoatendimento);
                D._ixvivexAddParametro("@cd_cidatendimento", SqlDbType.VarChar, cdCidatendimento);
                D._ixvivexAddParametro("@nm_medicopericia", SqlDbType.VarChar, nmMedicopericia);
                D._ixvivexAddParametro("@cd_cidpericia", SqlDbType.VarChar, cdCidpericia);                
                // No @sq_afastamento input value is sent; the number is produced by the procedure.
                D._ixvivexExecProcedure("dbo.pi_Afastamento_funcionario");
                // Reads the generated number back through its string form. For example, an output
                // of 7 stores SqAfastamento = 7 before the after-handler and the log see this
                // instance.
                sqAfastamento = Convert.ToInt32(D.Parametros["@sq_afastamento"].Value.ToString());
                if (DepoisDeInserir != null)
                {
                    // The after-handler already sees the new SqAfastamento, and it runs before
                    // FinalizarTransacao.
                    this.DepoisDeInserir(D, this);
                }
                // The log is written only after FinalizarTransacao returns. A failure anywhere
                // earlier skips logging and goes to the catch.
                D.FinalizarTransacao();
                GravarLogEvento(_ixvivex.Dominus.Evento.Incluir);
            }
            catch (Exception ex)
            {
                // The original exception type is not kept; callers can rely only on the message
                // text.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including on an access object supplied
                // through AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Executa a procedure de Inclusão
        /// </summary>
        public void Inserir(List<AfastamentoFuncionario> ListAfastamentoFuncionario, Hashtable keysExclusao)
        {
            // Replaces the rows selected by keysExclusao with the list items inside one
            // transaction span. Neither AntesDeInserir nor DepoisDeInserir is raised here.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis));
            try
            {
                D.IniciarTransacao();
                // An empty keysExclusao skips the delete step, and the items are just added. Each
                // key becomes a parameter named "@" plus the key, taking the value's ToString(). A
                // null value makes that ToString() call throw.
                if (keysExclusao.Count > 0)
                {
                    foreach (string _key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + _key, keysExclusao[_key].ToString());
                    // The delete runs before any insert, so the new rows are not removed by it.
                    D._ixvivexExecProcedure("dbo.pe_Afastamento_funcionario");
                }
                for (int i = 0; i < ListAfastamentoFuncionario.Count; i++)
                {
                    // Clears parameters each pass, which also drops the delete keys added before
                    // the loop.
                    D.Parametros.Clear();
                    // Copies the item into this instance's own fields, overwriting them. After the
                    // loop, the instance holds the last item's values. SqAfastamento is not
                    // copied, and no output parameter is read.
                    nuCnpj = ListAfastamentoFuncionario[i].NuCnpj;
                    nuCpffunc = ListAfastamentoFuncionario[i].NuCpffunc;
                    nuMatricula = ListAfastamentoFuncionario[i].NuMatricula;
                    tpAfastamento = ListAfastamentoFuncionario[i].TpAfastamento;
                    dtInicio = ListAfastamentoFuncionario[i].DtInicio;
                    dtFim = ListAfastamentoFuncionario[i].DtFim;
                    flRetornoautomatico = ListAfastamentoFuncionario[i].FlRetornoautomatico;
                    cdRais = ListAfastamentoFuncionario[i].CdRais;
                    dsObservacao = ListAfastamentoFuncionario[i].DsObservacao;
                    flCalcular = ListAfastamentoFuncionario[i].FlCalcular;
                    nmMedicoatendimento = ListAfastamentoFuncionario[i].NmMedicoatendimento;
                    cdCidatendimento = ListAfastamentoFuncionario[i].CdCidatendimento;
                    nmMedicopericia = ListAfastamentoFuncionario[i].NmMedicopericia;
                    cdCidpericia = ListAfastamentoFuncionario[i].CdCidpericia;
                    // adiciona outros parametros
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    D._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, tpAfastamento);
                    D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                    D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                    D._ixvivexAddParametro("@fl_retornoautomatico", SqlDbType.Bit, flRetornoautomatico);
                    D._ixvivexAddParametro("@cd_rais", SqlDbType.Char, cdRais);
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                    D._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, flCalcular);
                    D._ixvivexAddParametro("@nm_medicoatendimento", SqlDbType.VarChar, nmMedicoatendimento);
                    D._ixvivexAddParametro("@cd_cidatendimento", SqlDbType.VarChar, cdCidatendimento);
                    D._ixvivexAddParametro("@nm_medicopericia", SqlDbType.VarChar, nmMedicopericia);
                    D._ixvivexAddParametro("@cd_cidpericia", SqlDbType.VarChar, cdCidpericia);
                    // No @sq_afastamento parameter is added in this overload. The generated number
                    // is not read back, and SqAfastamento keeps its previous value.
                    D._ixvivexExecProcedure("dbo.pi_Afastamento_funcionario");
                    // Logs once per item, and before FinalizarTransacao. If a later item fails,
                    // events for the earlier items have already been logged.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Incluir);
                }
                // Reached only if the delete and every insert succeed. An empty list with empty
                // keys just opens and finalizes the transaction.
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
        /// Executa a procedure de Atualização
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Uses the parameterless constructor rather than Conexao.Contabilis. It starts no
                // transaction, calls no Parametros.Clear and has no finally block.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                // All four key parts identify the row to update, so SqAfastamento must already
                // hold the stored sequence number.
                D._ixvivexAddParametro("@sq_afastamento", SqlDbType.Int, sqAfastamento);
                D._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, tpAfastamento);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                D._ixvivexAddParametro("@fl_retornoautomatico", SqlDbType.Bit, flRetornoautomatico);
                D._ixvivexAddParametro("@cd_rais", SqlDbType.Char, cdRais);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, flCalcular);
                D._ixvivexAddParametro("@nm_medicoatendimento", SqlDbType.VarChar, nmMedicoatendimento);
                D._ixvivexAddParametro("@cd_cidatendimento", SqlDbType.VarChar, cdCidatendimento);
                D._ixvivexAddParametro("@nm_medicopericia", SqlDbType.VarChar, nmMedicopericia);
                D._ixvivexAddParametro("@cd_cidpericia", SqlDbType.VarChar, cdCidpericia);
                D._ixvivexExecProcedure("dbo.pa_Afastamento_funcionario");
                // The Alterar event is logged only after the procedure returns without throwing.
                GravarLogEvento(_ixvivex.Dominus.Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa a procedure de Exclusao
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Same setup as Atualizar: the default constructor, no transaction and no finally
                // block.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@sq_afastamento", SqlDbType.Int, sqAfastamento);
                // Sends the full four-part key, so the delete targets one leave. AtualizarCompleto
                // calls the same procedure with only three parts.
                D._ixvivexExecProcedure("dbo.pe_Afastamento_funcionario");
                GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa a procedure de Exclusao
        /// </summary>
        /// <param name="ListAfastamentoFuncionario"></param>
        public void Excluir(List<AfastamentoFuncionario> ListAfastamentoFuncionario)
        {
            // Deletes each listed record, all on one access object between IniciarTransacao and
            // FinalizarTransacao.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis));
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListAfastamentoFuncionario.Count; i++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListAfastamentoFuncionario[i].NuCnpj;
                    nuCpffunc = ListAfastamentoFuncionario[i].NuCpffunc;
                    nuMatricula = ListAfastamentoFuncionario[i].NuMatricula;
                    // Only the four key fields are copied into this instance. Other fields keep
                    // their earlier values, and the log built from this instance includes them.
                    sqAfastamento = ListAfastamentoFuncionario[i].SqAfastamento;
                    // adiciona outros parametros
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    D._ixvivexAddParametro("@sq_afastamento", SqlDbType.Int, sqAfastamento);
                    D._ixvivexExecProcedure("dbo.pe_Afastamento_funcionario");
                    // One Excluir event per item, written before FinalizarTransacao.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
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
        /// Executa a procedure de Existe
        /// </summary>
        /// <param name="keys"></param>
        public static bool Existe(Hashtable keys)
        {
            // Returns false without touching the database when keys is empty. This method has no
            // try/catch, so database errors reach the caller with their original type.
            bool __return = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (string _key in keys.Keys)
                    D._ixvivexAddParametro("@" + _key, keys[_key].ToString());
                // The procedure's return value comes back through this ReturnValue-direction
                // parameter.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Afastamento_funcionario_Existe");
                // Only the string "1" counts as existing. For example, 1 gives true, while 0 or
                // any other value gives false.
                __return = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return __return;
        }

        /// <summary>
        /// Executa a procedure de Consulta
        /// </summary>
        /// <param name="busca"></param>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // @busca is always sent, even when null. The result is a DataTable filled by the
                // helper.
                return D._ixvivexGetDataTable("dbo.pc_Afastamento_funcionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa a procedure de Consulta
        /// </summary>
        /// <param name="busca"></param>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each key is added as an extra "@"+key parameter next to @busca, on the same
                // procedure as the one-argument overload.
                foreach (string _key in keys.Keys)
                    D._ixvivexAddParametro("@" + _key, keys[_key].ToString());
                return D._ixvivexGetDataTable("dbo.pc_Afastamento_funcionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa a procedure de Consulta
        /// </summary>
        /// <param name="busca"></param>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns a live SqlDataReader rather than a filled table, so the caller reads it
                // row by row and must close it.
                return (SqlDataReader)D._ixvivexGetDataReader("dbo.pc_Afastamento_funcionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa a procedure de Consulta
        /// </summary>
        /// <param name="busca"></param>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Same key-to-parameter rule as Consultar(busca, keys), but the result is a
                // reader.
                foreach (string _key in keys.Keys)
                    D._ixvivexAddParametro("@" + _key, keys[_key].ToString());
                return (SqlDataReader)D._ixvivexGetDataReader("dbo.pc_Afastamento_funcionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa a procedure de Consulta
        /// </summary>
        /// <param name="busca"></param>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string _key in keys.Keys)
                    D._ixvivexAddParametro("@" + _key, keys[_key].ToString());
                // Uses a different procedure from Consultar, with the same @busca plus key
                // parameters.
                return D._ixvivexGetDataTable("dbo.pd_ConsAfastamentoFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts one leave per row of Afastamento, all for this instance's CNPJ, CPF and
        /// matricula, within one transaction span. A null table inserts nothing but still opens and
        /// finalizes the transaction. Row values go to the procedure exactly as stored in the
        /// DataTable.
        /// </summary>
        public void InserirCompleto()
        {
            // Always opens a new Contabilis access object and ignores AcessoDados. The before and
            // after events are not raised.
            clsAcessoDados D = new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);
            try
            {
                D.IniciarTransacao();
                if (afastamento != null)
                {
                    for (int i = 0; i < afastamento.Rows.Count; i++)
                    {
                        // Clears each pass so every row sends exactly one set of parameters,
                        // including a fresh output slot.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        D._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, afastamento.Rows[i]["tp_Afastamento"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, afastamento.Rows[i]["dt_Inicio"]);
                        D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, afastamento.Rows[i]["dt_Fim"]);
                        D._ixvivexAddParametro("@fl_retornoautomatico", SqlDbType.Bit, afastamento.Rows[i]["fl_Retornoautomatico"]);
                        D._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, afastamento.Rows[i]["fl_calcular"]);
                        D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, afastamento.Rows[i]["ds_observacao"]);
                        D._ixvivexAddParametro("@nm_medicoatendimento", SqlDbType.VarChar, afastamento.Rows[i]["nm_medicoAtendimento"]);
                        D._ixvivexAddParametro("@cd_cidatendimento", SqlDbType.VarChar, afastamento.Rows[i]["cd_cidAtendimento"]);
                        D._ixvivexAddParametro("@nm_medicopericia", SqlDbType.VarChar, afastamento.Rows[i]["nm_medicoPericia"]);
                        D._ixvivexAddParametro("@cd_cidpericia", SqlDbType.VarChar, afastamento.Rows[i]["cd_cidPericia"]);
                        // The output parameter is added last here, after the inputs; parameters
                        // are matched by name.
                        D._ixvivexAddParametro("@sq_afastamento", SqlDbType.Int, ParameterDirection.Output);
                        D.Parametros["@sq_afastamento"].Size = 4;
                        D._ixvivexExecProcedure("dbo.pi_Afastamento_funcionario");
                        // Overwrites SqAfastamento for every row. With 3 rows, it ends as the
                        // number generated for the third row.
                        this.SqAfastamento = Convert.ToInt32(D.Parametros["@sq_afastamento"].Value.ToString());
                        // Gravar log de evento
                        AfastamentoFuncionario af = new AfastamentoFuncionario();
                        // A separate instance carries this row's values into the log, because
                        // GravarLogEvento reads the instance it is called on and this one only
                        // holds key fields.
                        af.NuCnpj = this.NuCnpj;
                        af.NuCpffunc = this.NuCpffunc;
                        af.NuMatricula = this.NuMatricula;
                        af.DsObservacao = afastamento.Rows[i]["ds_observacao"].ToString();
                        // A DBNull dt_Fim gives "" from ToString(), so DtFim becomes null. Any
                        // other value is parsed with DateTime.Parse under the current culture.
                        af.DtFim = string.IsNullOrEmpty(afastamento.Rows[i]["dt_Fim"].ToString()) ? (DateTime?)null : DateTime.Parse(afastamento.Rows[i]["dt_Fim"].ToString());
                        // Unlike dt_Fim, dt_Inicio has no empty check, so an empty value makes
                        // DateTime.Parse throw and the whole batch goes to the catch. The same
                        // holds for tp_Afastamento and the two flags below.
                        af.DtInicio = DateTime.Parse(afastamento.Rows[i]["dt_Inicio"].ToString());
                        af.TpAfastamento = int.Parse(afastamento.Rows[i]["tp_Afastamento"].ToString());
                        af.SqAfastamento = this.SqAfastamento;
                        // bool.Parse accepts only "True" or "False" in any letter case. A Bit
                        // column read as bool gives "True" or "False" through ToString(), but a 0
                        // or 1 value would throw.
                        af.FlCalcular = bool.Parse(afastamento.Rows[i]["fl_calcular"].ToString());
                        af.FlRetornoautomatico = bool.Parse(afastamento.Rows[i]["fl_Retornoautomatico"].ToString());
                        // Logging happens inside the loop, before FinalizarTransacao. The logged
                        // record lacks the doctor and CID fields, which are not copied to the log
                        // instance.
                        af.GravarLogEvento(_ixvivex.Dominus.Evento.Incluir);
                    }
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
        /// Rebuilds the employee's leave set from the Afastamento table. It deletes all existing
        /// leaves for the three-part key, then inserts every row, within one transaction span.
        /// </summary>
        public void AtualizarCompleto()
        {
            // Like InserirCompleto, this always uses a new Contabilis access object.
            clsAcessoDados D = new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);
            try
            {
                D.IniciarTransacao();
                if (afastamento != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    // Only CNPJ, CPF and matricula are sent, with no sq_afastamento, so the
                    // procedure gets a three-part key here.
                    D._ixvivexExecProcedure("dbo.pe_Afastamento_funcionario");
                    // Same per-row insert as InserirCompleto, with the same parsing rules and
                    // failure cases.
                    for (int i = 0; i < afastamento.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);                        
                        D._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, afastamento.Rows[i]["tp_Afastamento"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, afastamento.Rows[i]["dt_Inicio"]);
                        D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, afastamento.Rows[i]["dt_Fim"]);
                        D._ixvivexAddParametro("@fl_retornoautomatico", SqlDbType.Bit, afastamento.Rows[i]["fl_Retornoautomatico"]);                        
                        D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, afastamento.Rows[i]["ds_observacao"]);
                        D._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, afastamento.Rows[i]["fl_calcular"]);
                        // The output parameter is added among the inputs; its position does not
                        // matter because its Size is set by name below.
                        D._ixvivexAddParametro("@sq_afastamento", SqlDbType.Int, ParameterDirection.Output);
                        D._ixvivexAddParametro("@nm_medicoatendimento", SqlDbType.VarChar, afastamento.Rows[i]["nm_medicoAtendimento"]);
                        D._ixvivexAddParametro("@cd_cidatendimento", SqlDbType.VarChar, afastamento.Rows[i]["cd_cidAtendimento"]);
                        D._ixvivexAddParametro("@nm_medicopericia", SqlDbType.VarChar, afastamento.Rows[i]["nm_medicoPericia"]);
                        D._ixvivexAddParametro("@cd_cidpericia", SqlDbType.VarChar, afastamento.Rows[i]["cd_cidPericia"]);
                        D.Parametros["@sq_afastamento"].Size = 4;
                        D._ixvivexExecProcedure("dbo.pi_Afastamento_funcionario");
                        // Each reinserted row gets a new sequence number from the procedure.
                        // Numbers from before the delete are not reused by this code.
                        this.SqAfastamento = Convert.ToInt32(D.Parametros["@sq_afastamento"].Value.ToString());
                        // Gravar log de evento
                        AfastamentoFuncionario af = new AfastamentoFuncionario();
                        af.NuCnpj = this.NuCnpj;
                        af.NuCpffunc = this.NuCpffunc;
                        af.NuMatricula = this.NuMatricula;
                        af.DsObservacao = afastamento.Rows[i]["ds_observacao"].ToString();
                        af.DtFim = string.IsNullOrEmpty(afastamento.Rows[i]["dt_Fim"].ToString()) ? (DateTime?)null : DateTime.Parse(afastamento.Rows[i]["dt_Fim"].ToString());
                        af.DtInicio = DateTime.Parse(afastamento.Rows[i]["dt_Inicio"].ToString());
                        af.TpAfastamento = int.Parse(afastamento.Rows[i]["tp_Afastamento"].ToString());
                        af.SqAfastamento = this.SqAfastamento;
                        af.FlCalcular = bool.Parse(afastamento.Rows[i]["fl_calcular"].ToString());
                        af.FlRetornoautomatico = bool.Parse(afastamento.Rows[i]["fl_Retornoautomatico"].ToString());
                        // Each reinserted row is logged as Alterar rather than Incluir.
                        af.GravarLogEvento(_ixvivex.Dominus.Evento.Alterar);
                    }
                    // An empty table means the delete removed everything and nothing was
                    // reinserted. That case is logged once as Excluir, from this instance. A null
                    // table skips both the delete and the log.
                    if (afastamento.Rows.Count == 0)
                    {
                        GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
                    }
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
        /// Metodo que consulta se funcionario está partindo do periodo
        /// </summary>
        /// <param name="keys"></param>
        public static DataTable ConsultaAfastamentoPeriodo(Hashtable keys)
        {
            try
            {
                // Sends only the key parameters, with no @busca. An empty Hashtable calls the
                // procedure with no parameters.
                clsAcessoDados D = new clsAcessoDados();
                foreach (string _key in keys.Keys)
                    D._ixvivexAddParametro("@" + _key, keys[_key].ToString());
                return D._ixvivexGetDataTable("dbo.pd_ConsAfastamentoFuncionario_Periodo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
