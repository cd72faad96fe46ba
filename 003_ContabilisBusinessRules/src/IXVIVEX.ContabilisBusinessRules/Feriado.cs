/*
 * Stores and queries holiday records, keyed by CNPJ, year and date, by calling stored procedures
 * through clsAcessoDados. Instance methods write the record held in this object's fields, or write
 * a list in one transaction. Static methods check whether records exist and run queries. The batch
 * methods copy each list item into this instance's own fields before sending it, so afterwards the
 * object holds the last item's values. Inserir raises AntesDeInserir and DepoisDeInserir inside
 * the transaction on the same connection. Each record inserted, updated or deleted is then logged
 * through Log with this instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Feriado
    {
        /// <summary>
        /// Raised inside the open transaction before any parameter is added, so a handler can
        /// change the fields or run its own commands on the same connection. Only the single-record
        /// Inserir raises it.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Feriado f);

        /// <summary>
        /// Raised after pi_Feriado runs but before FinalizarTransacao. If a handler throws, Inserir
        /// goes to its catch, so the commit call and the log are skipped.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Feriado f);

        /// <summary>
        /// Column names of the three primary-key parts. No member of this class reads the array.
        /// </summary>
        private string[] keysName = {"nu_cnpj", "dt_ano", "dt_feriado"};
        /// <summary>
        /// When set, every instance method uses this connection instead of creating one. The
        /// transactional methods call FecharConexao on it in their finally blocks, so the caller's
        /// connection is closed after each of those calls.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null, and any other value is trimmed, so " 123 " is
            // stored as "123". DtAno and NmFeriado follow the same rule.
            set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>
        /// Not nullable, so if it is never set it is sent as DateTime.MinValue.
        /// </summary>
        private DateTime dtFeriado;
        [PrimaryKey]
        public DateTime DtFeriado
        {
            get { return dtFeriado; }
            set { dtFeriado = value; }
        }

        private string nmFeriado = null;
        public string NmFeriado
        {
            get { return nmFeriado; }
            set { nmFeriado = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        private bool flPontofacultativo;
        public bool FlPontofacultativo
        {
            get { return flPontofacultativo; }
            set { flPontofacultativo = value; }
        }

        /// <summary>
        /// Builds the log from this instance. In the batch methods the fields have just been
        /// overwritten with the current list item, so each log entry describes that item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        //
        // Métodos
        //
        public void Inserir()
        {
            // Reuses a caller-supplied connection. Otherwise it creates a new clsAcessoDados with
            // Conexao.NovaConexao.
            clsAcessoDados minhaConexao = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.NovaConexao);
            try
            {
                // The transaction starts before the AntesDeInserir handlers run, so their commands
                // fall inside it.
                minhaConexao.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(minhaConexao, this);
                }

                // Clears any parameters a handler may have left, so pi_Feriado gets only these
                // six.
                minhaConexao.Parametros.Clear();
                minhaConexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                minhaConexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                minhaConexao._ixvivexAddParametro("@dt_feriado", SqlDbType.DateTime, dtFeriado);
                minhaConexao._ixvivexAddParametro("@nm_feriado", SqlDbType.VarChar, nmFeriado);
                minhaConexao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                minhaConexao._ixvivexAddParametro("@fl_pontofacultativo", SqlDbType.Bit, flPontofacultativo);
                minhaConexao._ixvivexExecProcedure("dbo.pi_Feriado");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(minhaConexao, this);
                }

                // The log is written after FinalizarTransacao. If logging fails, the exception is
                // rethrown even though the insert has already been committed.
                minhaConexao.FinalizarTransacao();
                // Log
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Only the message is rethrown, as a plain Exception, so the original type, inner
                // exception and stack trace are lost.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure.
                minhaConexao.FecharConexao();
            }
        }
        public void Inserir(List<Feriado> ListFeriado, Hashtable keysExclusao)
        {
            clsAcessoDados minhaConexao = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.NovaConexao);
            try
            {
                minhaConexao.IniciarTransacao();

                if(keysExclusao.Count>0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named "@" plus the key, with the value's
                        // ToString. A null value throws here. The order follows Hashtable
                        // enumeration.
                        minhaConexao._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    }

                    minhaConexao._ixvivexExecProcedure("dbo.pe_Feriado");
                }

                for (int i  = 0; i < ListFeriado.Count; i++)
                {
                    // Clearing before each row also removes the delete parameters added above.
                    minhaConexao.Parametros.Clear();
                    // Copies the item into this instance's fields instead of using the item
                    // directly. An empty list inserts nothing but still commits the delete.
                    nuCnpj = ListFeriado[i].NuCnpj;
                    dtAno = ListFeriado[i].DtAno;
                    dtFeriado = ListFeriado[i].DtFeriado;
                    nmFeriado = ListFeriado[i].NmFeriado;
                    dtDesativacao = ListFeriado[i].DtDesativacao;
                    flPontofacultativo = ListFeriado[i].FlPontofacultativo;

                    minhaConexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    minhaConexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    minhaConexao._ixvivexAddParametro("@dt_feriado", SqlDbType.DateTime, dtFeriado);
                    minhaConexao._ixvivexAddParametro("@nm_feriado", SqlDbType.VarChar, nmFeriado);
                    minhaConexao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    minhaConexao._ixvivexAddParametro("@fl_pontofacultativo", SqlDbType.Bit, flPontofacultativo);
                    minhaConexao._ixvivexExecProcedure("dbo.pi_Feriado");

                    // Logged once per row, before FinalizarTransacao is called.
                    GravarLogEvento(Evento.Incluir);
                }

                minhaConexao.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                minhaConexao.FecharConexao();
            }
        }
        /// <summary>
        /// Sends the current fields to pa_Feriado without a transaction, without events and without
        /// clearing Parametros first. When no connection is set, a default clsAcessoDados is
        /// created rather than one with NovaConexao. There is no finally block, so FecharConexao is
        /// not called here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados minhaConexao = (acessoDados != null) ? acessoDados: new clsAcessoDados();
                minhaConexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                minhaConexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                minhaConexao._ixvivexAddParametro("@dt_feriado", SqlDbType.DateTime, dtFeriado);
                minhaConexao._ixvivexAddParametro("@nm_feriado", SqlDbType.VarChar, nmFeriado);
                minhaConexao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                minhaConexao._ixvivexAddParametro("@fl_pontofacultativo", SqlDbType.Bit, flPontofacultativo);
                minhaConexao._ixvivexExecProcedure("dbo.pa_Feriado");
                // Log
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes by the three key fields only, through pe_Feriado, the same procedure that batch
        /// Inserir uses for its key-based delete. Like Atualizar, it uses no transaction and does
        /// not close the connection.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados minhaConexao = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                minhaConexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                minhaConexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                minhaConexao._ixvivexAddParametro("@dt_feriado", SqlDbType.DateTime, dtFeriado);
                minhaConexao._ixvivexExecProcedure("dbo.pe_Feriado");
                // Log
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each item by its key fields in one transaction and logs each one. An empty list
        /// only starts and commits the transaction.
        /// </summary>
        public void Excluir(List<Feriado> ListFeriado)
        {
            clsAcessoDados minhaConexao = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.NovaConexao);
            try
            {
                minhaConexao.IniciarTransacao();

                for (int i = 0; i < ListFeriado.Count; i++)
                {
                    // Clears the previous row's three parameters before adding this row's.
                    minhaConexao.Parametros.Clear();
                    nuCnpj = ListFeriado[i].NuCnpj;
                    dtAno = ListFeriado[i].DtAno;
                    dtFeriado = ListFeriado[i].DtFeriado;
                    minhaConexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    minhaConexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    minhaConexao._ixvivexAddParametro("@dt_feriado", SqlDbType.DateTime, dtFeriado);
                    minhaConexao._ixvivexExecProcedure("dbo.pe_Feriado");

                    GravarLogEvento(Evento.Excluir);
                }

                minhaConexao.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                minhaConexao.FecharConexao();
            }
        }
        //
        // Métodos estáticos
        //
        public static Boolean Existe(Hashtable keys)
        {
            // Returns false without a database call when keys is empty. Otherwise each entry
            // becomes an "@" plus key parameter for pc_Feriado_Existe.
            Boolean existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados minhaConexao = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    minhaConexao._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                // Adds a return-value parameter for the procedure. The result is true only when
                // its string form is exactly "1".
                minhaConexao._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                minhaConexao._ixvivexExecProcedure("dbo.pc_Feriado_Existe");
                existe = minhaConexao.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados minhaConexao = new clsAcessoDados();
                minhaConexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                DataTable table = minhaConexao._ixvivexGetDataTable("dbo.pc_Feriado");
                return table;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados minhaConexao = new clsAcessoDados();
                minhaConexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    minhaConexao._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                DataTable table = minhaConexao._ixvivexGetDataTable("dbo.pc_Feriado");
                return table;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the reader from pc_Feriado. This method closes nothing, so disposing the reader
        /// is left to the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados minhaConexao = new clsAcessoDados();
                minhaConexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return minhaConexao._ixvivexGetDataReader("dbo.pc_Feriado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same as ConsultarReader(busca), plus one parameter per Hashtable entry, added the same
        /// way as in Consultar.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados minhaConexao = new clsAcessoDados();
                minhaConexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    minhaConexao._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return minhaConexao._ixvivexGetDataReader("dbo.pc_Feriado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Follows the same steps as Existe but calls pd_Feriado_Existe. An empty table returns
        /// false without a database call.
        /// </summary>
        public static Boolean ExisteFeriado(Hashtable keys)
        {
            Boolean existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados minhaConexao = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    minhaConexao._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                minhaConexao._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                minhaConexao._ixvivexExecProcedure("dbo.pd_Feriado_Existe");
                // The same "1" comparison as in Existe, applied to this procedure's return value.
                existe = minhaConexao.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }
    }
}
