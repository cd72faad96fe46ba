/*
 * Stores the recipients of a process routing step and saves them through stored procedures,
 * writing a log entry after each successful change. Callers fill the key and destination
 * properties, then call Inserir, Atualizar or Excluir. These operate on the instance's own fields,
 * or copy them from each list item in turn. A shared clsAcessoDados can be supplied through
 * AcessoDados so that other work runs on the same object. Otherwise each method creates its own.
 * The static methods query by search text or by a table of column names and values, and need no
 * instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Collections;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// A recipient is keyed by company number, year, process, routing step, recipient sequence,
    /// personal-destination flag and department. The nu_cpfpara and sq_departamentopara values are
    /// extra data that is inserted and updated but never used as part of the key.
    /// </summary>
    public class Destinatario
    {
        #region DELEGATES

        /// <summary>
        /// Handlers receive the data access object after the transaction has begun, so any commands
        /// they run are part of the same insert transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Destinatario d);

        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the insert procedure has returned and SqDestinatario holds the generated
        /// value, but before the transaction is finalized.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Destinatario d);

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region ATRIBUTOS PRIVADOS

        // informando o nome das colunas da tabela de destinatário que são chave primária
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_processo", "sq_tramitacao", "sq_destinatario", "fl_destinoPessoal", "sq_departamento" };

        // variáveis auxiliares
        private clsAcessoDados acessoDados = null;

        #endregion

        #region CONSTRUTORES

        public Destinatario()
        { }

        #endregion

        #region PROPRIEDADES

        /// <summary>
        /// When set, every instance method uses this object instead of creating one. The single and
        /// list overloads of Inserir, and the list overload of Excluir, still call FecharConexao on
        /// it when they finish.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            set { this.acessoDados = value; }
            get { return acessoDados; }
        }

        private string nuCnpj = null;
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Blank input is stored as null so the procedure receives a null parameter; other
            // values are trimmed, so " 123 " becomes "123" while "   " becomes an empty string,
            // not null.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqProcesso;
        public int SqProcesso
        {
            get { return sqProcesso; }
            set { sqProcesso = value; }
        }

        private int sqTramitacao;
        public int SqTramitacao
        {
            get { return sqTramitacao; }
            set { sqTramitacao = value; }
        }

        private int sqDestinatario;
        public int SqDestinatario
        {
            get { return sqDestinatario; }
            set { sqDestinatario = value; }
        }

        private int flDestinopessoal;
        public int FlDestinopessoal
        {
            get { return flDestinopessoal; }
            set { flDestinopessoal = value; }
        }

        private int sqDepartamento;
        public int SqDepartamento
        {
            get { return sqDepartamento; }
            set { sqDepartamento = value; }
        }

        private string nuCpfpara = null;
        public string NuCpfpara
        {
            get { return nuCpfpara; }
            set { nuCpfpara = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable so that a recipient with no target department can be sent as a null parameter.
        /// </summary>
        private Nullable<int> sqDepartamentopara;
        public Nullable<int> SqDepartamentopara
        {
            get { return sqDepartamentopara; }
            set { sqDepartamentopara = value; }
        }


        #endregion

        #region MÉTODOS PRIVADOS

        /// <summary>
        /// Builds a Log around this instance, so the entry reflects whatever field values the
        /// instance holds at the moment of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region MÉTODOS PÚBLICOS

        /// <summary>
        /// Inserts the current field values in one transaction and writes the key generated by the
        /// procedure back into SqDestinatario.
        /// </summary>
        public void Inserir()
        {
            // A supplied AcessoDados wins; otherwise a new object is built with the default value
            // of its Conexao type.
            clsAcessoDados _ixvivexAD = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // The transaction is opened before AntesDeInserir fires so handler work and the
                // insert commit together.
                _ixvivexAD.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(_ixvivexAD, this);

                // Clearing is needed because a shared AcessoDados may still carry parameters from
                // an earlier call or from the AntesDeInserir handlers.
                _ixvivexAD.Parametros.Clear();
                // sq_destinatario is only an output here: the procedure assigns it, and Size 4
                // matches the byte width of an int.
                _ixvivexAD._ixvivexAddParametro("@sq_destinatario", SqlDbType.Int, ParameterDirection.Output); _ixvivexAD.Parametros["@sq_destinatario"].Size = 4;
                _ixvivexAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _ixvivexAD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _ixvivexAD._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                _ixvivexAD._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);
                _ixvivexAD._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Int, flDestinopessoal);
                _ixvivexAD._ixvivexAddParametro("@sq_departamento", SqlDbType.Int, sqDepartamento);
                _ixvivexAD._ixvivexAddParametro("@nu_cpfpara", SqlDbType.VarChar, nuCpfpara);
                _ixvivexAD._ixvivexAddParametro("@sq_departamentopara", SqlDbType.Int, sqDepartamentopara);

                _ixvivexAD._ixvivexExecProcedure("dbo.pi_Destinatario");
                // The output value is read through its string form, so a returned 7 becomes "7"
                // and then 7. A value without a numeric string form makes ToInt32 throw, which is
                // caught below.
                sqDestinatario = System.Convert.ToInt32(_ixvivexAD.Parametros["@sq_destinatario"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir(_ixvivexAD, this);

                // The log entry is written only after the transaction is finalized, so a failed
                // insert leaves no log.
                _ixvivexAD.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception E)
            {
                // Callers receive a plain Exception holding only the message text of the original
                // error.
                throw new Exception(E.Message);
            }
            finally
            {
                // Runs on success and on failure alike.
                _ixvivexAD.FecharConexao();
            }

        }

        /// <summary>
        /// Optionally deletes the rows matched by keysExclusao, then inserts every item in
        /// ListDestinatario, all inside one transaction.
        /// </summary>
        public void Inserir(List<Destinatario> ListDestinatario, Hashtable keysExclusao)
        {
            clsAcessoDados _ixvivexAD = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                _ixvivexAD.IniciarTransacao();

                // An empty table skips the delete entirely. Each key becomes a parameter name with
                // "@" in front and its value is sent as text, so key "sq_processo" with value 12
                // becomes @sq_processo = "12".
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        _ixvivexAD._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    _ixvivexAD._ixvivexExecProcedure("dbo.pe_Destinatario");
                }

                // Each item's fields are copied into this instance before its parameters are
                // built, so afterwards the instance holds the values of the last item. An empty
                // list inserts nothing but still finalizes the transaction.
                for (int i = 0; i < ListDestinatario.Count; i++)
                {
                    // Clearing also removes the parameters used by the preceding delete, so each
                    // insert starts from a clean set.
                    _ixvivexAD.Parametros.Clear();
                    this.nuCnpj = ListDestinatario[i].NuCnpj;
                    this.dtAno = ListDestinatario[i].DtAno;
                    this.sqProcesso = ListDestinatario[i].SqProcesso;
                    this.sqTramitacao = ListDestinatario[i].SqTramitacao;
                    this.flDestinopessoal = ListDestinatario[i].FlDestinopessoal;
                    this.sqDepartamento = ListDestinatario[i].SqDepartamento;
                    this.nuCpfpara = ListDestinatario[i].NuCpfpara;
                    this.sqDepartamentopara = ListDestinatario[i].SqDepartamentopara;

                    _ixvivexAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _ixvivexAD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    _ixvivexAD._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                    _ixvivexAD._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);
                    _ixvivexAD._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Int, flDestinopessoal);
                    _ixvivexAD._ixvivexAddParametro("@sq_departamento", SqlDbType.Int, sqDepartamento);
                    _ixvivexAD._ixvivexAddParametro("@nu_cpfpara", SqlDbType.VarChar, nuCpfpara);
                    _ixvivexAD._ixvivexAddParametro("@sq_departamentopara", SqlDbType.Int, sqDepartamentopara);

                    _ixvivexAD._ixvivexExecProcedure("dbo.pi_Destinatario");

                    // One log entry per inserted item, written inside the loop before the
                    // transaction is finalized.
                    GravarLogEvento(Evento.Inserir);
                }

                // Reached only when the delete and every insert have run without throwing.
                _ixvivexAD.FinalizarTransacao();
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                _ixvivexAD.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the row identified by the full key, including SqDestinatario, with the current
        /// destination values. It starts no transaction and does not close the connection itself.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados _ixvivexAD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                _ixvivexAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _ixvivexAD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _ixvivexAD._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                _ixvivexAD._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);
                _ixvivexAD._ixvivexAddParametro("@sq_destinatario", SqlDbType.Int, sqDestinatario);
                _ixvivexAD._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Int, flDestinopessoal);
                _ixvivexAD._ixvivexAddParametro("@sq_departamento", SqlDbType.Int, sqDepartamento);
                _ixvivexAD._ixvivexAddParametro("@nu_cpfpara", SqlDbType.VarChar, nuCpfpara);
                _ixvivexAD._ixvivexAddParametro("@sq_departamentopara", SqlDbType.Int, sqDepartamentopara);
                
                // Runs the update procedure. If it throws, the log call below is skipped.
                _ixvivexAD._ixvivexExecProcedure("dbo.pa_Destinatario");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Deletes the single row identified by the seven key fields currently held by the
        /// instance. Like Atualizar, it opens no transaction and leaves the connection open.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados _ixvivexAD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                _ixvivexAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _ixvivexAD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _ixvivexAD._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                _ixvivexAD._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);
                _ixvivexAD._ixvivexAddParametro("@sq_destinatario", SqlDbType.Int, sqDestinatario);
                _ixvivexAD._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Int, flDestinopessoal);
                _ixvivexAD._ixvivexAddParametro("@sq_departamento", SqlDbType.Int, sqDepartamento);
                _ixvivexAD._ixvivexExecProcedure("dbo.pe_Destinatario");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Deletes every item in ListDestinatario inside one transaction, logging after each
        /// delete.
        /// </summary>
        public void Excluir(List<Destinatario> ListDestinatario)
        {
            clsAcessoDados _ixvivexAD = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                _ixvivexAD.IniciarTransacao();

                for (int i = 0; i < ListDestinatario.Count; i++)
                {
                    _ixvivexAD.Parametros.Clear();
                    // The key fields of the current item are copied into this instance, so
                    // GravarLogEvento logs that item's values.
                    this.nuCnpj = ListDestinatario[i].NuCnpj;
                    this.dtAno = ListDestinatario[i].DtAno;
                    this.sqProcesso = ListDestinatario[i].SqProcesso;
                    this.sqTramitacao = ListDestinatario[i].SqTramitacao;
                    this.sqDestinatario = ListDestinatario[i].SqDestinatario;
                    this.flDestinopessoal = ListDestinatario[i].FlDestinopessoal;
                    this.sqDepartamento = ListDestinatario[i].SqDepartamento;

                    _ixvivexAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _ixvivexAD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    _ixvivexAD._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                    _ixvivexAD._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);
                    _ixvivexAD._ixvivexAddParametro("@sq_destinatario", SqlDbType.Int, sqDestinatario);
                    _ixvivexAD._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Int, flDestinopessoal);
                    _ixvivexAD._ixvivexAddParametro("@sq_departamento", SqlDbType.Int, sqDepartamento);
                    _ixvivexAD._ixvivexExecProcedure("dbo.pe_Destinatario");
                    GravarLogEvento(Evento.Excluir);
                }

                // Finalized once, only after every delete has run without throwing.
                _ixvivexAD.FinalizarTransacao();
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                _ixvivexAD.FecharConexao();
            }
        }

        /// <summary>
        /// Reports whether a row matching the given column/value pairs exists. An empty table
        /// returns false without touching the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool Ret = false;

            if (keys.Count > 0)
            {
                clsAcessoDados _ixvivexAD = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    _ixvivexAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is captured through this parameter, which is named
                // without "@".
                _ixvivexAD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                _ixvivexAD._ixvivexExecProcedure("dbo.pc_Destinatario_Existe");
                // Only a value whose text is exactly "1" counts as true; anything else gives
                // false.
                Ret = (_ixvivexAD.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return Ret;
        }

        /// <summary>
        /// Passes the free-text search to pc_Destinatario and returns the whole result loaded into
        /// a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados _ixvivexAD = new clsAcessoDados();
                _ixvivexAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return _ixvivexAD._ixvivexGetDataTable("dbo.pc_Destinatario");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Same query with extra filters. Each table entry becomes an "@"-prefixed text parameter,
        /// so the column names must match the procedure's parameter names. An empty table behaves
        /// like the single-argument overload.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _ixvivexAD = new clsAcessoDados();
                _ixvivexAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    _ixvivexAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return _ixvivexAD._ixvivexGetDataTable("dbo.pc_Destinatario");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Returns a forward-only reader over the same query. It stays tied to its connection until
        /// the caller closes it, so the caller must close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados _ixvivexAD = new clsAcessoDados();
                _ixvivexAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return _ixvivexAD._ixvivexGetDataReader("dbo.pc_Destinatario");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Reader form of the filtered query, building parameters the same way as Consultar(busca,
        /// keys).
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _ixvivexAD = new clsAcessoDados();
                _ixvivexAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                
                foreach (object key in keys.Keys)
                {
                    _ixvivexAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return _ixvivexAD._ixvivexGetDataReader("dbo.pc_Destinatario");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        #endregion
    }
}
