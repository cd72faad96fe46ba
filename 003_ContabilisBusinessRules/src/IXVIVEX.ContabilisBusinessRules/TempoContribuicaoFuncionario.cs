/*
 * Reads and writes rows of one table through a fixed set of stored procedures: pi_ inserts, pa_
 * updates, pe_ deletes, and the pc_ and pd_ procedures run lookups. Each instance's private fields
 * act as the parameter buffer, so the key properties must be set before Atualizar or Excluir, and
 * Inserir writes the generated sq_orgao back into the instance. The list-based methods and
 * InserirCompleto/AtualizarCompleto run many procedure calls through one clsAcessoDados between
 * IniciarTransacao and FinalizarTransacao, overwriting the instance's fields as they go. The
 * static methods need no instance and open their own data access object.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// One instance holds one row, keyed by the five PrimaryKey properties, plus an optional
    /// DataTable of rows that the Completo methods write under the same first three keys.
    /// </summary>
    public class TempoContribuicaoFuncionario
    {

        #region Delegates para Eventos

        /// <summary>
        /// Handlers receive the data access object the insert is running on, so they can issue
        /// their own commands through it before FinalizarTransacao, along with the instance being
        /// saved.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TempoContribuicaoFuncionario t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TempoContribuicaoFuncionario t);

        #endregion

        #region Eventos para implementaçção de Triggers

        /// <summary>
        /// Raised only by Inserir() and InserirCompleto, right after IniciarTransacao; the list
        /// overload of Inserir and AtualizarCompleto do not raise either event.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Campos para recebimento do nome das chaves primárias

        /// <summary>
        /// Column names of the five key fields, in the same order as the properties marked
        /// PrimaryKey below.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "nu_cpfFunc", "nu_matricula", "nu_cnpjOrgao", "sq_orgao" };

        #endregion

        #region Campos privados mapeados da tabela

        /// <summary>
        /// When set, the DAO instance methods (except InserirCompleto and AtualizarCompleto) reuse
        /// this object instead of creating their own. FecharConexao in their finally blocks runs on
        /// it too.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nuCpffunc = null;
        private string nuMatricula = null;
        private string nuCnpjorgao = null;
        private int sqOrgao;
        private string nmOrgaoexterno = null;
        /// <summary>
        /// Nullable so a row can be sent with no date; null values are handed to the parameters as
        /// they are.
        /// </summary>
        private DateTime? dtInicio;
        private DateTime? dtFim;
        /// <summary>
        /// Expected to carry the columns nu_cnpjOrgao, nm_orgaoExterno, dt_inicio and dt_fim, read
        /// by name in InserirCompleto and AtualizarCompleto.
        /// </summary>
        private DataTable tempocontribuicao;

        #endregion

        #region Assessores de Propriedade

        /// <summary>
        /// Lets a caller share one data access object across several entities; left null, each
        /// method falls back to a new one.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty becomes null, anything else is trimmed: "  123 " is stored as "123",
            // while "   " passes the empty check and is stored as "". The other string setters
            // follow the same rule.
            set
            {
                if (string.IsNullOrEmpty(value))
                    nuCnpj = null;
                else
                    nuCnpj = value.Trim();
            }
        }
        [PrimaryKey]
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    nuCpffunc = null;
                else
                    nuCpffunc = value.Trim();
            }
        }
        [PrimaryKey]
        public string NuMatricula
        {
            get { return nuMatricula; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    nuMatricula = null;
                else
                    nuMatricula = value.Trim();
            }
        }
        [PrimaryKey]
        public string NuCnpjorgao
        {
            get { return nuCnpjorgao; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    nuCnpjorgao = null;
                else
                    nuCnpjorgao = value.Trim();
            }
        }
        /// <summary>
        /// Part of the key but not sent by Inserir; it is generated by the insert procedure and
        /// returned in its output parameter.
        /// </summary>
        [PrimaryKey]
        public int SqOrgao
        {
            get { return sqOrgao; }
            set { sqOrgao = value; }
        }
        public string NmOrgaoexterno
        {
            get { return nmOrgaoexterno; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    nmOrgaoexterno = null;
                else
                    nmOrgaoexterno = value.Trim();
            }
        }
        public DateTime? DtInicio
        {
            get { return dtInicio; }
            set { dtInicio = value; }
        }
        public DateTime? DtFim
        {
            get { return dtFim; }
            set { dtFim = value; }
        }

        /// <summary>
        /// Source rows for InserirCompleto and AtualizarCompleto; when null those methods write
        /// nothing.
        /// </summary>
        public DataTable TempoContribuicao
        {
            get { return tempocontribuicao; }
            set { tempocontribuicao = value; }
        }
        
        #endregion

        #region Métodos privados

        /// <summary>
        /// Hands the whole instance to Log, so the entry reflects whatever values the fields hold
        /// at the moment of the call.
        /// </summary>
        void GravarLogEvento(Evento evento) 
        {
            Log LOG = new Log(this);
            LOG.Gravar(evento);
        }


        #endregion

        #region Métodos Data Access Objects (DAO)

        /// <summary>
        /// Método DAO que insere um objeto BLL_CTB_RH_TempoContribuicaoFuncionario
        /// na persistência.
        /// </summary>
        public void Inserir()
        {
            // Reuses the shared AcessoDados if one was assigned, otherwise opens a new one on the
            // Padrao connection; the finally block closes either.
            clsAcessoDados acessoDadosV = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDadosV.IniciarTransacao();
                #region Implementação do Trigger AntesDeInserir
                if (AntesDeInserir != null) { AntesDeInserir(acessoDadosV, this); }
                #endregion

                // Clears leftover parameters so the procedure receives only the ones added below,
                // which matters when the data access object is shared.
                acessoDadosV.Parametros.Clear();
                // Declared as an output parameter with Size 4, the width of an Int, so the insert
                // procedure can return the generated sequence number.
                acessoDadosV._ixvivexAddParametro("@sq_orgao", SqlDbType.Int, ParameterDirection.Output);
                acessoDadosV.Parametros["@sq_orgao"].Size = 4;
                acessoDadosV._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDadosV._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                acessoDadosV._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                acessoDadosV._ixvivexAddParametro("@nu_cnpjorgao", SqlDbType.VarChar, this.nuCnpjorgao);
                acessoDadosV._ixvivexAddParametro("@nm_orgaoexterno", SqlDbType.VarChar, this.nmOrgaoexterno);
                acessoDadosV._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                acessoDadosV._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                acessoDadosV._ixvivexExecProcedure("dbo.pi_Tempo_contribuicao_funcionario");

                // The output value goes through ToString and Convert.ToInt32; if it came back as
                // DBNull, ToString yields "" and the conversion throws, which lands in the catch
                // below.
                sqOrgao = Convert.ToInt32(acessoDadosV.Parametros["@sq_orgao"].Value.ToString());

                #region Implementação do Trigger DepoisDeInserir
                // Runs after sqOrgao is filled, so handlers see the generated key, and before
                // FinalizarTransacao, so their work shares the same bracket.
                if (DepoisDeInserir != null) { DepoisDeInserir(acessoDadosV, this); }
                #endregion

                acessoDadosV.FinalizarTransacao();

                // The log is written only after FinalizarTransacao has returned, so a failed
                // insert leaves no log entry.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a plain Exception carrying only the original
                // message; the original exception type is not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure; when an exception occurs FinalizarTransacao is
                // skipped and only this close happens.
                acessoDadosV.FecharConexao();
            }
        }

        public void Inserir(List<TempoContribuicaoFuncionario> ListTempoContribuicaoFuncionario, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDadosV = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDadosV.IniciarTransacao();
                // An empty Hashtable skips the delete step; the list is then only inserted.
                if (keysExclusao.Count > 0)
                {
                    foreach (object k in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named "@" plus the key with its value as
                        // text; a key "nu_cnpj" with value 123 is sent as @nu_cnpj = "123". A null
                        // value makes ToString throw.
                        acessoDadosV._ixvivexAddParametro("@" + k, keysExclusao[k].ToString());                        
                    }
                    acessoDadosV._ixvivexExecProcedure("dbo.pe_Tempo_contribuicao_funcionario");
                }
                // An empty list still runs IniciarTransacao, the optional delete and
                // FinalizarTransacao.
                for (int i = 0; i < ListTempoContribuicaoFuncionario.Count; i++)
                {
                    acessoDadosV.Parametros.Clear();
                    // Values go through this instance's fields, and GravarLogEvento reads them, so
                    // each log entry matches the item just inserted.
                    this.nuCnpj = ListTempoContribuicaoFuncionario[i].NuCnpj;
                    this.nuCpffunc = ListTempoContribuicaoFuncionario[i].NuCpffunc;
                    this.nuMatricula = ListTempoContribuicaoFuncionario[i].NuMatricula;
                    this.nuCnpjorgao = ListTempoContribuicaoFuncionario[i].NuCnpjorgao;
                    this.nmOrgaoexterno = ListTempoContribuicaoFuncionario[i].NmOrgaoexterno;
                    this.dtInicio = ListTempoContribuicaoFuncionario[i].DtInicio;
                    this.dtFim = ListTempoContribuicaoFuncionario[i].DtFim;
                    acessoDadosV._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDadosV._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    acessoDadosV._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    acessoDadosV._ixvivexAddParametro("@nu_cnpjorgao", SqlDbType.VarChar, this.nuCnpjorgao);
                    acessoDadosV._ixvivexAddParametro("@nm_orgaoexterno", SqlDbType.VarChar, this.nmOrgaoexterno);
                    acessoDadosV._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                    acessoDadosV._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                    // Each item is inserted in list order, reusing the same data access object
                    // after its parameters are cleared above.
                    acessoDadosV._ixvivexExecProcedure("dbo.pi_Tempo_contribuicao_funcionario");

                    GravarLogEvento(Evento.Inserir);
                }
                acessoDadosV.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                // A failure on any item stops the loop; FinalizarTransacao is skipped and the
                // error is passed on as a plain Exception with the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosV.FecharConexao();
            }
        }


        /// <summary>
        /// Método DAO que atualiza um registro na tabela
        /// do banco de dados SCAC pelo valor de suas chaves primárias
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Falls back to the parameterless constructor, not the Padrao one used by the
                // insert methods, and no transaction calls are made here.
                clsAcessoDados acessoDadosV = (acessoDados != null ? acessoDados : new clsAcessoDados());
                acessoDadosV._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDadosV._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                acessoDadosV._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                acessoDadosV._ixvivexAddParametro("@nu_cnpjorgao", SqlDbType.VarChar, this.nuCnpjorgao);
                acessoDadosV._ixvivexAddParametro("@sq_orgao", SqlDbType.Int, this.sqOrgao);
                acessoDadosV._ixvivexAddParametro("@nm_orgaoexterno", SqlDbType.VarChar, this.nmOrgaoexterno);
                acessoDadosV._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                acessoDadosV._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                // All five key fields are sent, so sqOrgao must hold the stored value, such as the
                // one Inserir read back, for the update procedure to receive the right key.
                acessoDadosV._ixvivexExecProcedure("dbo.pa_Tempo_contribuicao_funcionario");

                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método DAO que efetua a exclusão de um registro na tabela
        /// do banco de dados SCAC pelo valor de suas chaves primárias
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends only the five key fields to the delete procedure; the other fields are
                // ignored.
                clsAcessoDados acessoDadosV = (acessoDados != null ? acessoDados : new clsAcessoDados());
                acessoDadosV._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDadosV._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                acessoDadosV._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                acessoDadosV._ixvivexAddParametro("@nu_cnpjorgao", SqlDbType.VarChar, this.nuCnpjorgao);
                acessoDadosV._ixvivexAddParametro("@sq_orgao", SqlDbType.Int, this.sqOrgao);
                acessoDadosV._ixvivexExecProcedure("dbo.pe_Tempo_contribuicao_funcionario");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every item of the list by its five keys between one IniciarTransacao and
        /// FinalizarTransacao. Each item's keys are copied into this instance first, so afterwards
        /// it holds the last item's keys.
        /// </summary>
        public void Excluir(List<TempoContribuicaoFuncionario> ListTempoContribuicaoFuncionario)
        {
            clsAcessoDados acessoDadosV = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDadosV.IniciarTransacao();
                for (int i = 0; i < ListTempoContribuicaoFuncionario.Count; i++)
                {
                    acessoDadosV.Parametros.Clear();
                    // Copying into the fields keeps GravarLogEvento in step with the row just
                    // deleted, since the log reads this instance.
                    this.nuCnpj = ListTempoContribuicaoFuncionario[i].NuCnpj;
                    this.nuCpffunc = ListTempoContribuicaoFuncionario[i].NuCpffunc;
                    this.nuMatricula = ListTempoContribuicaoFuncionario[i].NuMatricula;
                    this.nuCnpjorgao = ListTempoContribuicaoFuncionario[i].NuCnpjorgao;
                    this.sqOrgao = ListTempoContribuicaoFuncionario[i].SqOrgao;
                    acessoDadosV._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDadosV._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    acessoDadosV._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    acessoDadosV._ixvivexAddParametro("@nu_cnpjorgao", SqlDbType.VarChar, this.nuCnpjorgao);
                    acessoDadosV._ixvivexAddParametro("@sq_orgao", SqlDbType.Int, this.sqOrgao);
                    acessoDadosV._ixvivexExecProcedure("dbo.pe_Tempo_contribuicao_funcionario");

                    GravarLogEvento(Evento.Excluir);
                }
                acessoDadosV.FinalizarTransacao();
            }
            catch (Exception ex) 
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosV.FecharConexao();
            }
        }

        /// <summary>
        /// Método DAO que verifica se existe um registro na tabela
        /// do banco de dados SCAC pelo valor de suas chaves primárias
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            // With an empty Hashtable the method returns false at once without creating a data
            // access object or calling the database.
            Boolean existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDadosV = new clsAcessoDados();
                foreach (object k in keys.Keys) { acessoDadosV._ixvivexAddParametro("@" + k, keys[k].ToString()); }
                // The procedure's return value is captured through a ReturnValue-direction
                // parameter rather than a result set.
                acessoDadosV._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDadosV._ixvivexExecProcedure("dbo.pc_Tempo_contribuicao_funcionario_Existe");
                // The answer is true only when the captured value's text is exactly "1"; any other
                // text gives false.
                existe = (acessoDadosV.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return existe;
        }

        /// <summary>
        /// Método DAO que consulta um registro na tabela
        /// do banco de dados SCAC pelo valor de suas chaves primárias
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosV = new clsAcessoDados();
                acessoDadosV._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Sends only the free-text @busca; any key filtering is left to the procedure's
                // own parameter defaults.
                return acessoDadosV._ixvivexGetDataTable("dbo.pc_Tempo_contribuicao_funcionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método DAO que consulta um registro na tabela
        /// do banco de dados SCAC pelo valor de suas chaves primárias
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDadosV = new clsAcessoDados();
                acessoDadosV._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Adds each Hashtable entry as "@" plus its key with the value as text, after
                // @busca; an empty Hashtable behaves like the one-argument overload.
                foreach (object k in keys.Keys) { acessoDadosV._ixvivexAddParametro("@" + k, keys[k].ToString()); }
                return acessoDadosV._ixvivexGetDataTable("dbo.pc_Tempo_contribuicao_funcionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método DAO que consulta um registro na tabela
        /// do banco de dados SCAC pelo valor de suas chaves primárias
        /// o resultado é um SqlDataReader
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosV = new clsAcessoDados();
                acessoDadosV._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Same procedure and parameters as Consultar(busca), but returns the data reader
                // instead of a loaded DataTable, so rows are read one at a time by the caller.
                return acessoDadosV._ixvivexGetDataReader("dbo.pc_Tempo_contribuicao_funcionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método DAO que consulta um registro na tabela
        /// do banco de dados SCAC pelo valor de suas chaves primárias
        /// o resultado é um SqlDataReader
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDadosV = new clsAcessoDados();
                acessoDadosV._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object k in keys.Keys) { acessoDadosV._ixvivexAddParametro("@" + k, keys[k].ToString()); }
                return acessoDadosV._ixvivexGetDataReader("dbo.pc_Tempo_contribuicao_funcionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameter building as Consultar(busca, keys) but runs
        /// pd_RH_ConsContribuicaoFuncionario, a different procedure from the pc_ lookups.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDadosV = new clsAcessoDados();
                acessoDadosV._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object k in keys.Keys) { acessoDadosV._ixvivexAddParametro("@" + k, keys[k].ToString()); }
                return acessoDadosV._ixvivexGetDataTable("dbo.pd_RH_ConsContribuicaoFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts one row per row of TempoContribuicao, taking nu_cnpj, nu_cpffunc and
        /// nu_matricula from this instance and the other values from the DataTable row. It always
        /// opens its own Padrao connection and does not use the AcessoDados property.
        /// AntesDeInserir and DepoisDeInserir are raised once each, around the whole loop, not per
        /// row.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados acessoDadosV = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDadosV.IniciarTransacao();
                #region Implementação do Trigger AntesDeInserir
                if (AntesDeInserir != null) { AntesDeInserir(acessoDadosV, this); }
                #endregion
                // With a null table only the two events and the transaction calls run, and nothing
                // is inserted.
                if (tempocontribuicao != null)
                {
                    for (int i = 0; i < tempocontribuicao.Rows.Count; i++)
                    {

                        acessoDadosV.Parametros.Clear();
                        acessoDadosV._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoDadosV._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        acessoDadosV._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        // Row values are passed as objects, so a DBNull cell reaches the parameter
                        // as it is, without conversion.
                        acessoDadosV._ixvivexAddParametro("@nu_cnpjorgao", SqlDbType.VarChar, tempocontribuicao.Rows[i]["nu_cnpjOrgao"]);
                        acessoDadosV._ixvivexAddParametro("@nm_orgaoexterno", SqlDbType.VarChar, tempocontribuicao.Rows[i]["nm_orgaoExterno"]);
                        acessoDadosV._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, tempocontribuicao.Rows[i]["dt_inicio"]);
                        acessoDadosV._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, tempocontribuicao.Rows[i]["dt_fim"]);
                        acessoDadosV._ixvivexAddParametro("@sq_orgao", SqlDbType.Int, ParameterDirection.Output);
                        acessoDadosV.Parametros["@sq_orgao"].Size = 4;
                        acessoDadosV._ixvivexExecProcedure("dbo.pi_Tempo_contribuicao_funcionario");
                        // Overwritten on every row, so after the loop SqOrgao holds the key
                        // generated for the last row, and DepoisDeInserir sees that value.
                        this.SqOrgao = Convert.ToInt32(acessoDadosV.Parametros["@sq_orgao"].Value.ToString());

                        // A separate instance is built only for logging, so each log entry carries
                        // that row's values and generated key instead of the outer instance's.
                        TempoContribuicaoFuncionario tempoC = new TempoContribuicaoFuncionario();
                        tempoC.NuCnpj = nuCnpj;
                        tempoC.NuCpffunc = nuCpffunc;
                        tempoC.NuMatricula = nuMatricula;
                        tempoC.NuCnpjorgao = tempocontribuicao.Rows[i]["nu_cnpjOrgao"].ToString();
                        tempoC.NmOrgaoexterno = tempocontribuicao.Rows[i]["nm_orgaoExterno"].ToString();
                        tempoC.SqOrgao = SqOrgao;
                        // DateTime.Parse of the cell text uses the current culture; a DBNull
                        // dt_inicio gives "" and the parse throws, aborting the whole batch.
                        tempoC.DtInicio = DateTime.Parse(tempocontribuicao.Rows[i]["dt_inicio"].ToString());
                        // An empty cell text means no end date: DBNull or "" becomes null, while
                        // any other text is parsed with DateTime.Parse.
                        tempoC.DtFim = tempocontribuicao.Rows[i]["dt_fim"].ToString().Equals("") ? (DateTime?)null : DateTime.Parse(tempocontribuicao.Rows[i]["dt_fim"].ToString());
                        // Logs are written row by row before FinalizarTransacao, so rows inserted
                        // before a later failure have already been logged.
                        tempoC.GravarLogEvento(Evento.Inserir);
                    }
                }

                #region Implementação do Trigger DepoisDeInserir
                if (DepoisDeInserir != null) { DepoisDeInserir(acessoDadosV, this); }
                #endregion

                acessoDadosV.FinalizarTransacao();            
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosV.FecharConexao();
            }
        }


        /// <summary>
        /// Replaces all of an employee's rows: first deletes by the three employee keys, then
        /// reinserts every row of TempoContribuicao. Like InserirCompleto it opens its own Padrao
        /// connection and ignores AcessoDados, but it raises no events.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados acessoDadosV = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
         
            try
            {
                acessoDadosV.IniciarTransacao();
                // A null table skips both the delete and the inserts, leaving stored rows
                // untouched; an empty table deletes them all.
                if (tempocontribuicao != null)
                {
                    //deleta registros do funcionario
                    acessoDadosV.Parametros.Clear();
                    // Only three key parameters are sent, so the delete procedure matches every
                    // row for this nu_cnpj, nu_cpffunc and nu_matricula regardless of nu_cnpjorgao
                    // or sq_orgao.
                    acessoDadosV._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDadosV._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    acessoDadosV._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    acessoDadosV._ixvivexExecProcedure("dbo.pe_Tempo_contribuicao_funcionario");


                    // The reinsert runs after the delete through the same data access object; each
                    // row gets a fresh generated sq_orgao rather than keeping its old one.
                    for (int i = 0; i < tempocontribuicao.Rows.Count; i++)
                    {
                        //insere todos registros                        
                        acessoDadosV.Parametros.Clear();
                        acessoDadosV._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoDadosV._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        acessoDadosV._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        acessoDadosV._ixvivexAddParametro("@nu_cnpjorgao", SqlDbType.VarChar, tempocontribuicao.Rows[i]["nu_cnpjOrgao"]);
                        acessoDadosV._ixvivexAddParametro("@nm_orgaoexterno", SqlDbType.VarChar, tempocontribuicao.Rows[i]["nm_orgaoExterno"]);
                        acessoDadosV._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, tempocontribuicao.Rows[i]["dt_inicio"]);
                        acessoDadosV._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, tempocontribuicao.Rows[i]["dt_fim"]);
                        acessoDadosV._ixvivexAddParametro("@sq_orgao", SqlDbType.Int, ParameterDirection.Output);
                        acessoDadosV.Parametros["@sq_orgao"].Size = 4;
                        acessoDadosV._ixvivexExecProcedure("dbo.pi_Tempo_contribuicao_funcionario");
                        // Read back per row for the log instance below; after the loop SqOrgao
                        // holds the last row's value.
                        this.SqOrgao = Convert.ToInt32(acessoDadosV.Parametros["@sq_orgao"].Value.ToString());

                        TempoContribuicaoFuncionario tempoC = new TempoContribuicaoFuncionario();
                        tempoC.NuCnpj = nuCnpj;
                        tempoC.NuCpffunc = nuCpffunc;
                        tempoC.NuMatricula = nuMatricula;
                        tempoC.NuCnpjorgao = tempocontribuicao.Rows[i]["nu_cnpjOrgao"].ToString();
                        tempoC.NmOrgaoexterno = tempocontribuicao.Rows[i]["nm_orgaoExterno"].ToString();
                        tempoC.SqOrgao = SqOrgao;
                        tempoC.DtInicio = DateTime.Parse(tempocontribuicao.Rows[i]["dt_inicio"].ToString());
                        tempoC.DtFim = tempocontribuicao.Rows[i]["dt_fim"].ToString().Equals("") ? (DateTime?)null : DateTime.Parse(tempocontribuicao.Rows[i]["dt_fim"].ToString());
                        tempoC.GravarLogEvento(Evento.Alterar);
                    }

                    //se não houve inclusão de tempo, grava logexclusao
                    if (tempocontribuicao.Rows.Count == 0)
                    {
                        // With zero rows nothing is reinserted, so the delete stands alone and is
                        // logged once as an exclusion using this instance's values.
                        GravarLogEvento(Evento.Excluir);
                    }
                }
                // Reached only after the delete and every insert succeeded; any exception skips it
                // and the finally block closes the connection.
                acessoDadosV.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosV.FecharConexao();
            }
        }

        #endregion

    }
}
