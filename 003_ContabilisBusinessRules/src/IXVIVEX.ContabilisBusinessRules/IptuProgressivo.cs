/*
 * Maps one row of Iptu_progressivo onto private fields and passes them as named parameters to
 * stored procedures for insert, batch replace, update, delete, batch delete, existence check and
 * several queries. Instance methods read the fields. The list methods overwrite those same fields
 * with each item in turn, leaving the last item's values on the instance. Instance methods use the
 * AcessoDados object if set and otherwise create their own, while static methods always create a
 * new one. Single insert and the list methods run between IniciarTransacao and FinalizarTransacao
 * and close the connection in finally; Atualizar and Excluir do neither. Caught exceptions are
 * rethrown as a plain Exception carrying only the message.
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
    /// A partir dessa classe pode-se manipular a tabela: Iptu_progressivo.
    /// </summary>
    public class IptuProgressivo
    {
        #region Atributos
        /// <summary>
        /// Names of the three key columns, matching the three PrimaryKey properties; sq_imovel is
        /// not among them.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_iptuProgressivo" };
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// Sent by insert, update and the batch delete, but not marked as a key.
        /// </summary>
        private int sqImovel;
        private int sqIptuprogressivo;
        private string nuCnpj = null;

        private string dtAno = null;
        /// <summary>
        /// Not nullable. If never set it stays DateTime.MinValue (year 1), which is below the range
        /// of SQL Server's datetime type (which starts at 1753).
        /// </summary>
        private DateTime dtNotificacao;

        private Nullable<DateTime> dtInicioprogressao;

        private Nullable<DateTime> dtCancelamento;

        private string dsMotivocancelamento = null;

        private string dsMotivoprogressao = null;

        #endregion

        #region Delegates
        /// <summary>
        /// Handlers get the clsAcessoDados that Inserir is using, after IniciarTransacao has been
        /// called on it.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, IptuProgressivo i);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, IptuProgressivo i);
        #endregion

        #region Eventos
        /// <summary>
        /// Raised only by the single-row Inserir, before Parametros.Clear, so any parameters a
        /// handler adds are discarded before the insert's own are built.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after SqIptuprogressivo has been read back and before FinalizarTransacao; the
        /// batch Inserir raises neither event.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Construtor

        public IptuProgressivo()
        {

        }

        #endregion

        #region Propriedades

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        public int SqImovel
        {
            set { sqImovel = value; }
            get { return sqImovel; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            // Null or empty becomes null, otherwise the value is trimmed: " 12 " becomes "12",
            // while "  " becomes an empty string rather than null.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuCnpj; }
        }

        [PrimaryKey]
        public string DtAno
        {
            // The year is kept as a trimmed string and sent as VarChar.
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return dtAno; }
        }

        [PrimaryKey]
        public int SqIptuprogressivo
        {
            set { sqIptuprogressivo = value; }
            get { return sqIptuprogressivo; }
        }


        public DateTime DtNotificacao
        {
            set { dtNotificacao = value; }
            get { return dtNotificacao; }
        }

        public Nullable<DateTime> DtInicioprogressao
        {
            set { dtInicioprogressao = value; }
            get { return dtInicioprogressao; }
        }

        public Nullable<DateTime> DtCancelamento
        {
            set { dtCancelamento = value; }
            get { return dtCancelamento; }
        }

        public string DsMotivocancelamento
        {
            // Both reason fields follow the NuCnpj rule: null or empty becomes null, other input
            // is trimmed.
            set { dsMotivocancelamento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return dsMotivocancelamento; }
        }

        public string DsMotivoprogressao
        {
            set { dsMotivoprogressao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return dsMotivoprogressao; }
        }


        #endregion

        #region Metodos Privados
        /// <summary>
        /// Grava o log de alterações da tabela
        /// </summary>
        /// <param name="evento">Código do evento que ocorreu.</param>
        private void GravarLogEvento(Evento evento)
        {
            // Log receives this instance; in the list methods that means it gets the item whose
            // values were just copied in.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        #endregion

        #region Metodos Publicos
        /// <summary>
        /// Método que realiza a inserção de um registro na tabela Iptu_progressivo.
        /// </summary>
        public void Inserir()
        {
            // Without an injected object, a new one is made with default(clsAcessoDados.Conexao),
            // unlike the parameterless constructor used by Atualizar and Excluir.
            clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                // Started first so the handler, the insert and DepoisDeInserir all fall between
                // IniciarTransacao and FinalizarTransacao.
                accessData.IniciarTransacao();

                AntesDeInserir?.Invoke(accessData, this);

                accessData.Parametros.Clear();

                // Output parameter whose value becomes sqIptuprogressivo; Size 4 is the byte size
                // of an int.
                accessData._ixvivexAddParametro("@sq_iptuprogressivo", SqlDbType.Int, ParameterDirection.Output);
                accessData.Parametros["@sq_iptuprogressivo"].Size = 4;

                accessData._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                accessData._ixvivexAddParametro("@dt_notificacao", SqlDbType.DateTime, dtNotificacao);
                accessData._ixvivexAddParametro("@dt_inicioprogressao", SqlDbType.DateTime, dtInicioprogressao);
                accessData._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                accessData._ixvivexAddParametro("@ds_motivocancelamento", SqlDbType.VarChar, dsMotivocancelamento);
                accessData._ixvivexAddParametro("@ds_motivoprogressao", SqlDbType.VarChar, dsMotivoprogressao);

                accessData._ixvivexExecProcedure("dbo.pi_Iptu_progressivo");

                // The value is converted through its string form: DBNull gives "" and
                // Convert.ToInt32 then throws FormatException, which the catch rethrows.
                sqIptuprogressivo = Convert.ToInt32(accessData.Parametros["@sq_iptuprogressivo"].Value.ToString());

                DepoisDeInserir?.Invoke(accessData, this);

                // FinalizarTransacao runs before the log entry, so an exception from
                // GravarLogEvento reaches the caller after FinalizarTransacao has run.
                accessData.FinalizarTransacao();

                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Closes the connection on every path, including when an injected AcessoDados is
                // in use.
                accessData.FecharConexao();
            }
        }

        /// <summary>
        /// Inserir em grupo com exclusão
        /// </summary>
        public void Inserir(List<IptuProgressivo> ListIptuProgressivo, Hashtable keysExclusao)
        {
            // Deletes by keysExclusao and then inserts every list item, all between one
            // IniciarTransacao and FinalizarTransacao.
            clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                accessData.IniciarTransacao();

                // An empty keysExclusao skips the delete. Each entry becomes a string parameter
                // "@" plus the key, e.g. key "sq_imovel" with value 15 gives @sq_imovel = "15".
                if (keysExclusao.Count > 0)
                {
                    foreach (Object i in keysExclusao.Keys)
                    {
                        accessData._ixvivexAddParametro("@" + i.ToString(), keysExclusao[i].ToString());
                    }
                    accessData._ixvivexExecProcedure("dbo.pe_Iptu_progressivo");
                }

                for (int i = 0; i < ListIptuProgressivo.Count; i++)
                {
                    // On the first pass this clears the delete parameters; after that it clears
                    // the previous item's parameters.
                    accessData.Parametros.Clear();

                    // The output parameter is added for each item, but its value is never read, so
                    // neither the items' SqIptuprogressivo nor this instance's field is updated.
                    accessData._ixvivexAddParametro("@sq_iptuprogressivo", SqlDbType.Int, ParameterDirection.Output);
                    accessData.Parametros["@sq_iptuprogressivo"].Size = 4;

                    // Copies the item into this instance's fields, which are then sent and logged.
                    sqImovel = ListIptuProgressivo[i].SqImovel;
                    nuCnpj = ListIptuProgressivo[i].NuCnpj;
                    dtAno = ListIptuProgressivo[i].DtAno;
                    dtNotificacao = ListIptuProgressivo[i].DtNotificacao;
                    dtInicioprogressao = ListIptuProgressivo[i].DtInicioprogressao;
                    dtCancelamento = ListIptuProgressivo[i].DtCancelamento;
                    dsMotivocancelamento = ListIptuProgressivo[i].DsMotivocancelamento;
                    dsMotivoprogressao = ListIptuProgressivo[i].DsMotivoprogressao;

                    accessData._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                    accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    accessData._ixvivexAddParametro("@dt_notificacao", SqlDbType.DateTime, dtNotificacao);
                    accessData._ixvivexAddParametro("@dt_inicioprogressao", SqlDbType.DateTime, dtInicioprogressao);
                    accessData._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                    accessData._ixvivexAddParametro("@ds_motivocancelamento", SqlDbType.VarChar, dsMotivocancelamento);
                    accessData._ixvivexAddParametro("@ds_motivoprogressao", SqlDbType.VarChar, dsMotivoprogressao);

                    accessData._ixvivexExecProcedure("dbo.pi_Iptu_progressivo");
                    // One log entry per item, written before FinalizarTransacao.
                    GravarLogEvento(Evento.Inclusao);
                }

                // Reached only when every delete and insert succeeded; any exception skips it.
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
        /// Método que realiza a atualização de um registro na tabela Iptu_progressivo.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados() : acessoDados;

                // Clears leftover parameters, for example from an earlier call on a shared
                // AcessoDados; no transaction is started and the connection is not closed here.
                accessData.Parametros.Clear();

                accessData._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                accessData._ixvivexAddParametro("@sq_iptuprogressivo", SqlDbType.Int, sqIptuprogressivo);
                accessData._ixvivexAddParametro("@dt_notificacao", SqlDbType.DateTime, dtNotificacao);
                accessData._ixvivexAddParametro("@dt_inicioprogressao", SqlDbType.DateTime, dtInicioprogressao);
                accessData._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                accessData._ixvivexAddParametro("@ds_motivocancelamento", SqlDbType.VarChar, dsMotivocancelamento);
                accessData._ixvivexAddParametro("@ds_motivoprogressao", SqlDbType.VarChar, dsMotivoprogressao);

                // Sends the three key fields plus SqImovel and all data fields; which row changes
                // is decided by the procedure.
                accessData._ixvivexExecProcedure("dbo.pa_Iptu_progressivo");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método para exclusão de um registro na tabela Iptu_progressivo.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados() : acessoDados;

                // Clears leftover parameters; like Atualizar, this runs without a transaction and
                // without FecharConexao.
                accessData.Parametros.Clear();

                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                accessData._ixvivexAddParametro("@sq_iptuprogressivo", SqlDbType.Int, sqIptuprogressivo);

                // Deletes by NuCnpj, DtAno and SqIptuprogressivo; the batch Excluir calls the same
                // procedure with different parameters.
                accessData._ixvivexExecProcedure("dbo.pe_Iptu_progressivo");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes in one transaction, making one procedure call per list item and overwriting this
        /// instance's SqImovel, NuCnpj and DtAno on each pass.
        /// </summary>
        public void Excluir(List<IptuProgressivo> ListIptuProgressivo)
        {
            clsAcessoDados accessData = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                accessData.IniciarTransacao();

                for (int i = 0; i < ListIptuProgressivo.Count; i++)
                {
                    accessData.Parametros.Clear();

                    sqImovel = ListIptuProgressivo[i].SqImovel;
                    nuCnpj = ListIptuProgressivo[i].NuCnpj;
                    dtAno = ListIptuProgressivo[i].DtAno;

                    // Unlike the single-row Excluir, each call sends @sq_imovel, @nu_cnpj and
                    // @dt_ano and not @sq_iptuprogressivo, so the procedure decides what to remove
                    // from those three values.
                    accessData._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                    accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);

                    accessData._ixvivexExecProcedure("dbo.pe_Iptu_progressivo");
                    // Logged per item; SqIptuprogressivo and the data fields on this instance keep
                    // their earlier values.
                    GravarLogEvento(Evento.Exclusao);
                }
                // Reached only if every call succeeded; any exception skips it.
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
        /// Static and always run on a new clsAcessoDados; an empty hashtable returns false without
        /// calling the database.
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

                accessData._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                accessData._ixvivexExecProcedure("dbo.pc_Iptu_progressivo_Existe");

                // True only when the return value's string form is exactly "1".
                bRetorno = accessData.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return bRetorno;
        }

        /// <summary>
        /// Método que retorna a consulta feita na tabela Iptu_progressivo.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();

                // Only @busca is sent; the filtering is done by dbo.pc_Iptu_progressivo.
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return accessData._ixvivexGetDataTable("dbo.pc_Iptu_progressivo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

         /// <summary>
        /// Método que retorna a consulta feita na tabela Iptu_progressivo.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();

                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Each key becomes a string parameter next to @busca for the same procedure; an
                // empty hashtable makes this equal to the one-argument overload.
                foreach (object i in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
                }

                return accessData._ixvivexGetDataTable("dbo.pc_Iptu_progressivo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Método que retorna a consulta feita na tabela Iptu_progressivo.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();

                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // The reader is returned with nothing closed here, so reading and closing it is
                // left to the caller.
                return accessData._ixvivexGetDataReader("dbo.pc_Iptu_progressivo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método que retorna a consulta feita na tabela Iptu_progressivo.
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

                return accessData._ixvivexGetDataReader("dbo.pc_Iptu_progressivo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes the same parameters as Consultar(busca, keys) but calls a different procedure,
        /// dbo.pd_Tributos_ObterIptuProgressivo, and returns its result as a DataTable.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();

                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object i in keys.Keys)
                    accessData._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());

                return accessData._ixvivexGetDataTable("dbo.pd_Tributos_ObterIptuProgressivo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        #endregion
    }
}
