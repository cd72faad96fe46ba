/*
 * Maps one row keyed by nu_cnpj and nu_concurso to a mutable object and moves it to and from SQL
 * Server through clsAcessoDados and the dbo.pi_, pa_, pe_ and pc_Concurso stored procedures.
 * Property setters normalize strings. Each write method binds the instance's private fields as
 * named parameters, runs one procedure, and then records a log entry through a Dominus.Log built
 * from this instance. Both Inserir overloads and the bulk Excluir do their work between
 * IniciarTransacao and FinalizarTransacao on one access object and close its connection in
 * finally. Atualizar and the single Excluir only execute. The static query methods create their
 * own access object and send a search string plus optional named filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// The bulk methods use an instance like a cursor: before binding each list element they
    /// overwrite this object's fields with its values, so after a bulk call the instance holds the
    /// last element's values.
    /// </summary>
    public class Concurso
    {
        #region Atributos

        /// <summary>
        /// Column names of the two properties marked with PrimaryKeyAttribute, in the same order as
        /// those properties are declared.
        /// </summary>
        private string[] keysName = new string[2] { "nu_cnpj", "nu_concurso" };
        /// <summary>
        /// An optional shared access object. When it is set, instance methods use it instead of
        /// constructing one, and the transactional methods still begin, finish and close on it.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nuConcurso = null;
        private string dsLocalpublicacao = null;
        /// <summary>
        /// The three dates are nullable and reach the procedures as they are, without the trimming
        /// applied to the string fields.
        /// </summary>
        private DateTime? dtPublicacao = null;
        private DateTime? dtValidade = null;
        private DateTime? dtProrrogacao = null;
        private string nuProcessotcm = null;
        private string tpConcurso = null;
        /// <summary>
        /// Held and bound as VarChar text rather than as a date; its setter trims it like the other
        /// strings.
        /// </summary>
        private string dtAnomes = null;
        #endregion

        #region propriedades


        /// <summary>
        /// Propriedade
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            set
            {
                this.acessoDados = value;
            }
            get
            {
                return this.acessoDados;
            }
        }
        /// <summary>
        /// Chave
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute]
        public string NuCnpj
        {
            set
            {
                // Null or empty becomes null and anything else is trimmed, so "  123 " is stored
                // as "123". A whitespace-only value such as "   " is not empty, so it trims to ""
                // rather than null. Every string setter below follows the same rule.
                this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return this.nuCnpj;
            }
        }
        /// <summary>
        /// Chave
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute]
        public string NuConcurso
        {
            set
            {
                this.nuConcurso = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return this.nuConcurso;
            }
        }
        /// <summary>
        /// Propriedade
        /// </summary>
        public string DsLocalpublicacao
        {
            set
            {
                this.dsLocalpublicacao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return this.dsLocalpublicacao;
            }
        }
        /// <summary>
        /// Propriedade
        /// </summary>
        public DateTime? DtPublicacao
        {
            set
            {
                this.dtPublicacao = value;
            }
            get
            {
                return this.dtPublicacao;
            }
        }
        /// <summary>
        /// Propriedade
        /// </summary>
        public DateTime? DtValidade
        {
            set
            {
                this.dtValidade = value;
            }
            get
            {
                return this.dtValidade;
            }
        }
        /// <summary>
        /// Propriedade
        /// </summary>
        public DateTime? DtProrrogacao
        {
            set
            {
                this.dtProrrogacao = value;
            }
            get
            {
                return this.dtProrrogacao;
            }
        }
        /// <summary>
        /// Propriedade
        /// </summary>
        public string NuProcessotcm
        {
            set
            {
                this.nuProcessotcm = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return this.nuProcessotcm;
            }
        }
        /// <summary>
        /// Propriedade
        /// </summary>
        public string TpConcurso
        {
            set
            {
                this.tpConcurso = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return this.tpConcurso;
            }
        }
        /// <summary>
        /// Propriedade
        /// </summary>
        public string DtAnomes
        {
            set
            {
                this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return this.dtAnomes;
            }
        }
        #endregion
        #region Eventos

        /// <summary>
        /// Both handlers receive the same access object that carries the open transaction, so any
        /// commands they run become part of this insert. Only the single-record Inserir raises
        /// them.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Concurso c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Concurso c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region MetodosComuns
        /// <summary>
        /// Gravar log de alteração na tabela
        /// </summary>
        /// <param name="evento">Evento</param>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {

            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        #region Inserir
        /// <summary>
        /// Inserir novo registro no banco de dados
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's access object when one was assigned; otherwise it opens a new one
            // on the SICOM connection.
            _ixvivex.Dados.clsAcessoDados tran;
            if (this.acessoDados != null)
                tran = acessoDados;
            else
                tran = new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SICOM);

            try
            {
                //Inicia a transacao
                tran.IniciarTransacao();

                //Se tiver assinado o evento para chamar antes da insercao
                if (AntesDeInserir != null)
                {
                    // Raised after the transaction starts and before any parameters are bound, so
                    // a handler can run its own commands first. If the handler throws, nothing is
                    // inserted.
                    AntesDeInserir(tran, this);
                }

                // Cleared after AntesDeInserir so that parameters left by the handler's commands,
                // or by earlier use of a shared access object, are not sent to pi_Concurso.
                tran.Parametros.Clear();
                tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                tran._ixvivexAddParametro("@nu_concurso", SqlDbType.VarChar, this.nuConcurso);
                tran._ixvivexAddParametro("@ds_localpublicacao", SqlDbType.VarChar, this.dsLocalpublicacao);
                tran._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, this.dtPublicacao);
                tran._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, this.dtValidade);
                tran._ixvivexAddParametro("@dt_prorrogacao", SqlDbType.DateTime, this.dtProrrogacao);
                tran._ixvivexAddParametro("@nu_processotcm", SqlDbType.VarChar, this.nuProcessotcm);
                // tp_concurso is the only field bound as Char; the other strings go as VarChar.
                tran._ixvivexAddParametro("@tp_concurso", SqlDbType.Char, this.tpConcurso);
                tran._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                tran._ixvivexExecProcedure("dbo.pi_Concurso");

                //Se tiver assinado o evento para chamar depois da insercao
                if (DepoisDeInserir != null)
                {
                    // Runs inside the transaction, before it is finished. A handler that throws
                    // therefore skips FinalizarTransacao and the log entry.
                    DepoisDeInserir(tran, this);
                }

                //Finaliza a transacao com sucesso
                tran.FinalizarTransacao();
                // Logged only after FinalizarTransacao returns, so a failed insert produces no
                // Inserir entry. If logging itself throws, the insert is already finished but the
                // caller still receives an exception.
                GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);

            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception that carries only the message, so callers cannot
                // catch by the original exception type and no inner exception is attached.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, and it also closes a caller-supplied
                // AcessoDados.
                tran.FecharConexao();
            }

        }

        /// <summary>
        /// Inserir grupo de registro novo no banco de dados
        /// </summary>
        public void Inserir(List<Concurso> ListConcurso, Hashtable keysExclusao)
        {
            _ixvivex.Dados.clsAcessoDados tran;
            if (this.acessoDados != null)
                tran = acessoDados;
            else
                tran = new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SICOM);

            try
            {
                //Inicia a transacao
                tran.IniciarTransacao();

                #region Exclusão do registro na tabela
                //Verifica se existe chaves primárias de exclusão
                if (keysExclusao.Count > 0)
                {
                    // Runs pe_Concurso once, before any insert, with whatever keys the caller
                    // supplies. An empty hashtable skips the delete, and a null one throws at the
                    // Count check.
                    foreach (Object o in keysExclusao.Keys)
                    {
                        // Each entry becomes one named parameter: key "nu_cnpj" with value 123
                        // gives @nu_cnpj = "123". A null value throws from ToString before any
                        // delete or insert runs.
                        tran._ixvivexAddParametro("@" + o.ToString(), keysExclusao[o].ToString());
                    }
                    tran._ixvivexExecProcedure("dbo.pe_Concurso");
                }



                #endregion
                #region Inserção do registro na tabela
                // With an empty list only the optional delete runs, and the transaction is still
                // finished. AntesDeInserir and DepoisDeInserir are not raised on this path.
                for (int i = 0; i < ListConcurso.Count; i++)
                {

                    // Cleared for every record so each pi_Concurso call sees only its own nine
                    // parameters, which also drops the delete keys added above.
                    tran.Parametros.Clear();

                    // Copies through the element's getters, so the values are already trimmed.
                    // Overwriting this instance's fields is how GravarLogEvento, which builds its
                    // Log from this, sees the current record.
                    this.nuCnpj = ListConcurso[i].NuCnpj;
                    this.nuConcurso = ListConcurso[i].NuConcurso;
                    this.dsLocalpublicacao = ListConcurso[i].DsLocalpublicacao;
                    this.dtPublicacao = ListConcurso[i].DtPublicacao;
                    this.dtValidade = ListConcurso[i].DtValidade;
                    this.dtProrrogacao = ListConcurso[i].DtProrrogacao;
                    this.nuProcessotcm = ListConcurso[i].NuProcessotcm;
                    this.tpConcurso = ListConcurso[i].TpConcurso;
                    this.dtAnomes = ListConcurso[i].DtAnomes;

                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    tran._ixvivexAddParametro("@nu_concurso", SqlDbType.VarChar, this.nuConcurso);
                    tran._ixvivexAddParametro("@ds_localpublicacao", SqlDbType.VarChar, this.dsLocalpublicacao);
                    tran._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, this.dtPublicacao);
                    tran._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, this.dtValidade);
                    tran._ixvivexAddParametro("@dt_prorrogacao", SqlDbType.DateTime, this.dtProrrogacao);
                    tran._ixvivexAddParametro("@nu_processotcm", SqlDbType.VarChar, this.nuProcessotcm);
                    tran._ixvivexAddParametro("@tp_concurso", SqlDbType.Char, this.tpConcurso);
                    tran._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                    tran._ixvivexExecProcedure("dbo.pi_Concurso");

                    // One log call per record, made inside the loop before FinalizarTransacao
                    // rather than after it as in the single insert.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
                }
                #endregion
                //Finaliza a transacao com sucesso
                tran.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                tran.FecharConexao();
            }

        }
        #endregion

        #region Atualizar
        /// <summary>
        /// Atualizar no banco de dados
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Takes the shared access object if one is assigned, otherwise one built with no
                // Conexao argument, whereas the insert paths ask for SICOM. No transaction is
                // begun or closed here, and the parameter list is not cleared before binding.
                _ixvivex.Dados.clsAcessoDados tran = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
                tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                tran._ixvivexAddParametro("@nu_concurso", SqlDbType.VarChar, this.nuConcurso);
                tran._ixvivexAddParametro("@ds_localpublicacao", SqlDbType.VarChar, this.dsLocalpublicacao);
                tran._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, this.dtPublicacao);
                tran._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, this.dtValidade);
                tran._ixvivexAddParametro("@dt_prorrogacao", SqlDbType.DateTime, this.dtProrrogacao);
                tran._ixvivexAddParametro("@nu_processotcm", SqlDbType.VarChar, this.nuProcessotcm);
                tran._ixvivexAddParametro("@tp_concurso", SqlDbType.Char, this.tpConcurso);
                tran._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                // Sends all nine fields, keys included, to pa_Concurso. The log entry is written
                // only if the procedure call returns without throwing.
                tran._ixvivexExecProcedure("dbo.pa_Concurso");
                GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Excluir
        /// <summary>
        /// Excluir no banco de dados
        /// </summary>
        public void Excluir()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados tran = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
                // Only the two key fields are bound, so the other fields need not be filled before
                // deleting.
                tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                tran._ixvivexAddParametro("@nu_concurso", SqlDbType.VarChar, this.nuConcurso);
                tran._ixvivexExecProcedure("dbo.pe_Concurso");
                GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Excluir no banco de dados
        /// </summary>
        public void Excluir(List<Concurso> ListConcurso)
        {
            _ixvivex.Dados.clsAcessoDados tran;
            if (this.acessoDados != null)
                tran = acessoDados;
            else
                tran = new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SICOM);

            try
            {
                //Inicia a transacao
                tran.IniciarTransacao();

                // Only the keys of each element are copied into this instance. The non-key fields
                // keep whatever values they held before the call, and the per-record log sees
                // those values alongside the element's keys.
                for (int i = 0; i < ListConcurso.Count; i++)
                {
                    tran.Parametros.Clear();

                    this.nuCnpj = ListConcurso[i].NuCnpj;
                    this.nuConcurso = ListConcurso[i].NuConcurso;

                    tran._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    tran._ixvivexAddParametro("@nu_concurso", SqlDbType.VarChar, this.nuConcurso);
                    tran._ixvivexExecProcedure("dbo.pe_Concurso");

                    GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
                }

                //Finaliza a transacao com sucesso
                tran.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                tran.FecharConexao();
            }
        }
        #endregion

        #region Consultar
        /// <summary>
        /// Verificar se exite no banco de dados
        /// </summary>
        /// <param name="keys">Chaves primárias dos registros (keyNames = Name , keyValues = Value)</param>
        /// <returns>Retorna booleano</returns>
        public static bool Existe(Hashtable keys)
        {
            // An empty hashtable returns false without touching the database.
            bool existe = false;
            if (keys.Count > 0)
            {
                // Creates its own access object, so the instance-level AcessoDados property plays
                // no part in the static methods.
                _ixvivex.Dados.clsAcessoDados tran = new _ixvivex.Dados.clsAcessoDados();
                foreach (Object o in keys.Keys)
                {
                    // Keys become @-prefixed parameter names, for example "nu_concurso" becomes
                    // @nu_concurso. A null value throws from ToString, and because there is no try
                    // here the NullReferenceException reaches the caller unwrapped.
                    tran._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                // The procedure's return value is read back and compared as text, so only a return
                // of 1 counts as existing. Any other value, including 0, gives false.
                tran._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                tran._ixvivexExecProcedure("dbo.pc_Concurso_Existe");

                existe = (String.Compare(tran.Parametros["ReturnValue"].Value.ToString(), "1") == 0) ? true : false;
            }
            return existe;
        }

        /// <summary>
        /// Retorna DataTable para o select SQL desejado
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Passes the search text as @busca to pc_Concurso and returns the filled table. A
                // call such as Consultar("x") binds to this overload rather than the next one,
                // because C# prefers the candidate that needs no defaulted arguments.
                _ixvivex.Dados.clsAcessoDados tran = new _ixvivex.Dados.clsAcessoDados();
                tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return tran._ixvivexGetDataTable("dbo.pc_Concurso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna DataTable para o select SQL desejado
        /// </summary>
        /// <param name="keys">Chaves primárias da tabela</param>
        public static DataTable Consultar(string busca = null, Hashtable filters = null)
        {
            try
            {
                // If both arguments are omitted, @busca is sent as null and no filters are added.
                // A null filters table is replaced by an empty one, so the loop does not run.
                _ixvivex.Dados.clsAcessoDados tran = new _ixvivex.Dados.clsAcessoDados();
                tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object o in (filters ?? new Hashtable()).Keys)
                {
                    tran._ixvivexAddParametro("@" + o.ToString(), filters[o].ToString());
                }
                return tran._ixvivexGetDataTable("dbo.pc_Concurso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna SqlDataReader para o select SQL desejado
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // Nothing in this method closes the returned reader or its access object; that is
                // left to the caller.
                _ixvivex.Dados.clsAcessoDados tran = new _ixvivex.Dados.clsAcessoDados();
                tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return tran._ixvivexGetDataReader("dbo.pc_Concurso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna SqlDataReader para o select SQL desejado
        /// </summary>
        /// <param name="keys">Chaves primárias da tabela</param>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados tran = new _ixvivex.Dados.clsAcessoDados();
                tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // keys has no null fallback here, so a null table throws and is rethrown as a
                // plain Exception.
                foreach (Object o in keys.Keys)
                {
                    tran._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                return tran._ixvivexGetDataReader("dbo.pc_Concurso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #endregion


    }
}
