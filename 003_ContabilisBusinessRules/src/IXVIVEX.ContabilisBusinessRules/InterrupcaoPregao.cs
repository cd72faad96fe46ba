/*
 * Maps one row of Interrupcao_pregao onto private fields and passes those fields, as named
 * parameters, to stored procedures that insert, batch-replace, update, delete, batch-delete, check
 * existence and query, plus two further procedures run by Retomar and ObterDataInterrupcao.
 * Instance methods read the fields. The two list methods overwrite those same fields with each
 * item's values in turn, so afterwards the instance holds the last item's data. Instance methods
 * use the AcessoDados object when one is set and otherwise create their own, while static methods
 * always create a new one. Every method that catches rethrows a plain Exception carrying only the
 * original message, so callers lose the original exception type and stack trace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using _ixvivex.Dados;

using _ixvivex.Dominus;




namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// A partir dessa classe pode-se manipular a tabela: Interrupcao_pregao.
    /// </summary>
    public class InterrupcaoPregao
    {
        #region Atributos
        /// <summary>
        /// Column names of the four-part key, in the same order as the four properties marked
        /// PrimaryKey.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_licitacao", "sq_interrupcao" };
        /// <summary>
        /// Optional data-access object. When it is null, each instance method builds its own
        /// clsAcessoDados. When it is set, the methods add parameters to that object and execute on
        /// it, and the transactional methods also close it.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private int sqLicitacao;
        /// <summary>
        /// Filled by the single-row Inserir from the procedure's output parameter; Atualizar,
        /// Excluir and the batch Excluir send it as a key.
        /// </summary>
        private int sqInterrupcao;
        private string nuCnpj = null;

        private string dtAno = null;


        private string dsMotivo = null;

        private Nullable<DateTime> dtRetomada;

        private Nullable<DateTime> dtInterrupcao;


        #endregion

        #region Delegates
        /// <summary>
        /// Handlers get the same clsAcessoDados that Inserir is using, after IniciarTransacao has
        /// already been called on it, so commands they run go through that object.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, InterrupcaoPregao i);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, InterrupcaoPregao i);
        #endregion

        #region Eventos
        /// <summary>
        /// Raised only by the single-row Inserir, after IniciarTransacao; any parameters a handler
        /// leaves in Parametros are cleared before the insert's own parameters are added.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the new key has been read back, so handlers see SqInterrupcao already set,
        /// and before FinalizarTransacao; the batch Inserir raises neither event.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Construtor

        public InterrupcaoPregao()
        {

        }

        #endregion

        #region Propriedades

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            // Null or empty becomes null and anything else is trimmed, so " 123 " is stored as
            // "123" while a value of only spaces is stored as an empty string, not null.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuCnpj; }
        }

        [PrimaryKey]
        public string DtAno
        {
            // The year is kept as a trimmed string and sent as VarChar; it is never parsed as a
            // date.
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return dtAno; }
        }

        [PrimaryKey]
        public int SqLicitacao
        {
            set { sqLicitacao = value; }
            get { return sqLicitacao; }
        }

        [PrimaryKey]
        public int SqInterrupcao
        {
            set { sqInterrupcao = value; }
            get { return sqInterrupcao; }
        }


        public string DsMotivo
        {
            // Same rule as NuCnpj: null or empty input is stored as null, other input is trimmed.
            set { dsMotivo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return dsMotivo; }
        }

        public Nullable<DateTime> DtRetomada
        {
            set { dtRetomada = value; }
            get { return dtRetomada; }
        }

        public Nullable<DateTime> DtInterrupcao
        {
            set { dtInterrupcao = value; }
            get { return dtInterrupcao; }
        }

        #endregion

        #region Metodos Privados
        /// <summary>
        /// Grava o log de alterações da tabela
        /// </summary>
        /// <param name="evento">Código do evento que ocorreu.</param>
        private void GravarLogEvento(Evento evento)
        {
            // Log is given this instance, so it sees the fields as they are at that moment; in the
            // list methods that is the item just copied in.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        #endregion

        #region Metodos Publicos
        /// <summary>
        /// Método que realiza a inserção de um registro na tabela Interrupcao_pregao.
        /// </summary>
        public void Inserir()
        {
            // Without an injected object, a new one is created with
            // default(clsAcessoDados.Conexao); Atualizar, Excluir and Retomar use the
            // parameterless constructor instead.
            clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                // The transaction is started first so the handler's work, the insert and
                // DepoisDeInserir all fall between IniciarTransacao and FinalizarTransacao.
                accessData.IniciarTransacao();

                AntesDeInserir?.Invoke(accessData, this);

                // Clears parameters left by the handler or by an earlier call on a shared
                // AcessoDados, so the procedure receives only the ones added below.
                accessData.Parametros.Clear();

                // Output parameter whose value is read back into sqInterrupcao after the call;
                // Size 4 matches the byte size of an int.
                accessData._ixvivexAddParametro("@sq_interrupcao", SqlDbType.Int, ParameterDirection.Output);
                accessData.Parametros["@sq_interrupcao"].Size = 4;

                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                accessData._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                accessData._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                accessData._ixvivexAddParametro("@dt_retomada", SqlDbType.DateTime, dtRetomada);
                accessData._ixvivexAddParametro("@dt_interrupcao", SqlDbType.DateTime, dtInterrupcao);

                accessData._ixvivexExecProcedure("dbo.pi_Interrupcao_pregao");

                // The value is converted through its string form. If the procedure leaves it as
                // DBNull, ToString yields "" and Convert.ToInt32 throws FormatException, which the
                // catch rethrows.
                sqInterrupcao = Convert.ToInt32(accessData.Parametros["@sq_interrupcao"].Value.ToString());

                DepoisDeInserir?.Invoke(accessData, this);

                // FinalizarTransacao runs before the log entry is written, so an exception from
                // GravarLogEvento reaches the caller after FinalizarTransacao has already run.
                accessData.FinalizarTransacao();

                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and failure alike, and closes an injected AcessoDados as well as
                // one created here.
                accessData.FecharConexao();
            }
        }

        /// <summary>
        /// Inserir em grupo com exclusão
        /// </summary>
        public void Inserir(List<InterrupcaoPregao> ListInterrupcaoPregao, Hashtable keysExclusao)
        {
            // Deletes by keysExclusao first, if any keys are given, and then inserts one row per
            // list item, all between one IniciarTransacao and FinalizarTransacao.
            clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                accessData.IniciarTransacao();

                // With an empty keysExclusao no delete is run. Each entry becomes a string
                // parameter named "@" plus the key, e.g. key "nu_cnpj" with value 123 becomes
                // @nu_cnpj = "123".
                if (keysExclusao.Count > 0)
                {
                    foreach (Object i in keysExclusao.Keys)
                    {
                        accessData._ixvivexAddParametro("@" + i.ToString(), keysExclusao[i].ToString());
                    }
                    accessData._ixvivexExecProcedure("dbo.pe_Interrupcao_pregao");
                }

                // Items are processed in list order; an empty list with a non-empty keysExclusao
                // only deletes.
                for (int i = 0; i < ListInterrupcaoPregao.Count; i++)
                {
                    // On the first pass this clears the delete parameters; on later passes it
                    // clears the previous item's parameters.
                    accessData.Parametros.Clear();

                    // Copies the item into this instance's fields. SqInterrupcao is neither copied
                    // nor requested as output, so the items' keys are not updated by the insert.
                    nuCnpj = ListInterrupcaoPregao[i].NuCnpj;
                    dtAno = ListInterrupcaoPregao[i].DtAno;
                    sqLicitacao = ListInterrupcaoPregao[i].SqLicitacao;
                    dsMotivo = ListInterrupcaoPregao[i].DsMotivo;
                    dtRetomada = ListInterrupcaoPregao[i].DtRetomada;
                    dtInterrupcao = ListInterrupcaoPregao[i].DtInterrupcao;

                    accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    accessData._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    accessData._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                    accessData._ixvivexAddParametro("@dt_retomada", SqlDbType.DateTime, dtRetomada);
                    accessData._ixvivexAddParametro("@dt_interrupcao", SqlDbType.DateTime, dtInterrupcao);

                    accessData._ixvivexExecProcedure("dbo.pi_Interrupcao_pregao");
                    // One log entry per item, written inside the transaction while this instance
                    // holds that item's values.
                    GravarLogEvento(Evento.Inclusao);
                }

                // Reached only if every delete and insert succeeded; any exception skips it and
                // goes to catch and finally.
                accessData.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                accessData.FecharConexao();
            }
        }


        /// <summary>
        /// Método que realiza a atualização de um registro na tabela Interrupcao_pregao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Unlike Inserir, this method has no IniciarTransacao, no Parametros.Clear and no
                // FecharConexao.
                clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados() : acessoDados;

                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                accessData._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                accessData._ixvivexAddParametro("@sq_interrupcao", SqlDbType.Int, sqInterrupcao);
                accessData._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                accessData._ixvivexAddParametro("@dt_retomada", SqlDbType.DateTime, dtRetomada);
                accessData._ixvivexAddParametro("@dt_interrupcao", SqlDbType.DateTime, dtInterrupcao);

                // Sends all four key fields plus the data fields; which row changes is decided by
                // the procedure.
                accessData._ixvivexExecProcedure("dbo.pa_Interrupcao_pregao");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método para exclusão de um registro na tabela Interrupcao_pregao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Same pattern as Atualizar: no transaction, no clearing of parameters and no
                // closing of the connection.
                clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados() : acessoDados;

                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                accessData._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                accessData._ixvivexAddParametro("@sq_interrupcao", SqlDbType.Int, sqInterrupcao);

                // This is the procedure the batch Inserir uses for its prior delete; here it is
                // given all four key fields.
                accessData._ixvivexExecProcedure("dbo.pe_Interrupcao_pregao");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each list item by its four key values in one transaction, overwriting this
        /// instance's key fields on each pass.
        /// </summary>
        public void Excluir(List<InterrupcaoPregao> ListInterrupcaoPregao)
        {
            clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                accessData.IniciarTransacao();

                for (int i = 0; i < ListInterrupcaoPregao.Count; i++)
                {
                    accessData.Parametros.Clear();

                    nuCnpj = ListInterrupcaoPregao[i].NuCnpj;
                    dtAno = ListInterrupcaoPregao[i].DtAno;
                    sqLicitacao = ListInterrupcaoPregao[i].SqLicitacao;
                    sqInterrupcao = ListInterrupcaoPregao[i].SqInterrupcao;

                    accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    accessData._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    accessData._ixvivexAddParametro("@sq_interrupcao", SqlDbType.Int, sqInterrupcao);

                    accessData._ixvivexExecProcedure("dbo.pe_Interrupcao_pregao");
                    // Logged per item while this instance holds that item's keys; the data fields
                    // keep whatever they held before.
                    GravarLogEvento(Evento.Exclusao);
                }
                accessData.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                accessData.FecharConexao();
            }
        }

        /// <summary>
        /// Static, so it always uses a fresh clsAcessoDados. An empty hashtable returns false
        /// without calling the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool bRetorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados accessData = new clsAcessoDados();

                foreach (object i in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
                }

                // Return-value parameter that is read after the call to decide the result.
                accessData._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                accessData._ixvivexExecProcedure("dbo.pc_Interrupcao_pregao_Existe");

                // True only when the returned value's string form is exactly "1".
                bRetorno = accessData.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return bRetorno;
        }

        /// <summary>
        /// Método que retorna a consulta feita na tabela Interrupcao_pregao.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();

                // Only @busca is sent; the filtering is done by dbo.pc_Interrupcao_pregao.
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return accessData._ixvivexGetDataTable("dbo.pc_Interrupcao_pregao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

         /// <summary>
        /// Método que retorna a consulta feita na tabela Interrupcao_pregao.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();

                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Each extra key becomes a string parameter next to @busca for the same procedure;
                // an empty hashtable makes this equal to the one-argument overload.
                foreach (object i in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
                }

                return accessData._ixvivexGetDataTable("dbo.pc_Interrupcao_pregao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Método que retorna a consulta feita na tabela Interrupcao_pregao.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();

                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // The reader is returned with nothing closed here, so reading and closing it is
                // left to the caller.
                return accessData._ixvivexGetDataReader("dbo.pc_Interrupcao_pregao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método que retorna a consulta feita na tabela Interrupcao_pregao.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();

                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object i in keys.Keys)
                {
                    // Same key-to-parameter rule as Consultar(busca, keys).
                    accessData._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
                }

                return accessData._ixvivexGetDataReader("dbo.pc_Interrupcao_pregao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends NuCnpj, DtAno, SqLicitacao and DtRetomada but not SqInterrupcao, then logs the
        /// call as an Alteracao.
        /// </summary>
        public void Retomar()
        {
            try
            {
                clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados() : acessoDados;

                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                accessData._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                accessData._ixvivexAddParametro("@dt_retomada", SqlDbType.DateTime, dtRetomada);

                accessData._ixvivexExecProcedure("dbo.pd_Licitacao_RetomarPregao");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ObterDataInterrupcao(Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();

                foreach (object i in keys.Keys)
                    accessData._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());

                return accessData._ixvivexGetDataTable("dbo.pd_Licitacao_ObterDataInterrupcaoPregao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        #endregion
    }
}
