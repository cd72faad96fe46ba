/*
 * Holds one configuration row keyed by state code, sequence number and the application flag, and
 * writes or reads it through clsAcessoDados and the dbo.pi_, pa_, pe_ and pc_Config_banco_tc
 * procedures. Setters normalize the two string keys, and both flags are bound as Bit. Each write
 * method logs through a Dominus.Log built from this instance. Both Inserir overloads and the bulk
 * Excluir run between IniciarTransacao and FinalizarTransacao and close the connection in finally,
 * while Atualizar and the single Excluir only execute. The static methods build their own access
 * object for existence checks and queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// The bulk methods overwrite this instance's fields with each list element before binding, so
    /// after such a call the object holds the last element's values.
    /// </summary>
    public class ConfigBancoTc
    {
        #region Atributos

        /// <summary>
        /// Names of the three columns whose properties carry PrimaryKeyAttribute; FlAplicacao, a
        /// bool, is one of them.
        /// </summary>
        private string[] keysName = new string[3] { "sg_uf", "nu_sequencialTC", "fl_aplicacao" };
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        private string sgUf = null;
        private string nuSequencialtc = null;
        /// <summary>
        /// Bool fields default to false, so unlike the string keys an unset FlAplicacao is never
        /// null and is sent as false.
        /// </summary>
        private bool flAplicacao = false;
        private bool flCaucao = false;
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
        public string SgUf
        {
            set
            {
                // Null or empty becomes null and anything else is trimmed, so " BA " is stored as
                // "BA". A whitespace-only value becomes "" rather than null. NuSequencialtc
                // follows the same rule.
                this.sgUf = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return this.sgUf;
            }
        }
        /// <summary>
        /// Chave
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute]
        public string NuSequencialtc
        {
            set
            {
                this.nuSequencialtc = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return this.nuSequencialtc;
            }
        }
        /// <summary>
        /// Chave
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute]
        public bool FlAplicacao
        {
            set
            {
                this.flAplicacao = value;
            }
            get
            {
                return this.flAplicacao;
            }
        }
        /// <summary>
        /// Propriedade
        /// </summary>
        public bool FlCaucao
        {
            set
            {
                this.flCaucao = value;
            }
            get
            {
                return this.flCaucao;
            }
        }
        #endregion
        #region Eventos

        /// <summary>
        /// Both handlers get the access object that holds the open transaction, so their commands
        /// become part of the insert. Only the single-record Inserir raises them.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ConfigBancoTc c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ConfigBancoTc c);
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
            _ixvivex.Dados.clsAcessoDados tran;
            // Uses the caller's access object when one was assigned; otherwise it opens a new one
            // on the SICOM connection.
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
                    // Raised after the transaction starts and before binding; if the handler
                    // throws, pi_Config_banco_tc is never run.
                    AntesDeInserir(tran, this);
                }

                // Cleared after AntesDeInserir so parameters left by the handler's commands, or by
                // earlier use of a shared access object, do not reach pi_Config_banco_tc.
                tran.Parametros.Clear();
                tran._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                tran._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc);
                // Both flags are bound as Bit from the bool fields.
                tran._ixvivexAddParametro("@fl_aplicacao", SqlDbType.Bit, this.flAplicacao);
                tran._ixvivexAddParametro("@fl_caucao", SqlDbType.Bit, this.flCaucao);
                tran._ixvivexExecProcedure("dbo.pi_Config_banco_tc");

                //Se tiver assinado o evento para chamar depois da insercao
                if (DepoisDeInserir != null)
                {
                    // Still inside the transaction, so a handler that throws skips
                    // FinalizarTransacao and the log entry.
                    DepoisDeInserir(tran, this);
                }

                //Finaliza a transacao com sucesso
                tran.FinalizarTransacao();
                // Written only after FinalizarTransacao returns. If logging throws, the insert is
                // already finished but the caller still gets an exception.
                GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);

            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and inner exception are
                // not passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Always runs, and it also closes a caller-supplied AcessoDados.
                tran.FecharConexao();
            }

        }

        /// <summary>
        /// Inserir grupo de registro novo no banco de dados
        /// </summary>
        public void Inserir(List<ConfigBancoTc> ListConfigBancoTc, Hashtable keysExclusao)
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
                    // Each entry becomes a named parameter, so key "sg_uf" with value "BA" gives
                    // @sg_uf = "BA". pe_Config_banco_tc runs once before any insert, an empty
                    // hashtable skips it, and a null table or a null value throws.
                    foreach (Object o in keysExclusao.Keys)
                    {
                        tran._ixvivexAddParametro("@" + o.ToString(), keysExclusao[o].ToString());
                    }
                    tran._ixvivexExecProcedure("dbo.pe_Config_banco_tc");
                }



                #endregion
                #region Inserção do registro na tabela
                // With an empty list only the optional delete runs before the transaction is
                // finished. The insert events are not raised here.
                for (int i = 0; i < ListConfigBancoTc.Count; i++)
                {

                    // Cleared for every record so each insert sees only its four parameters and
                    // not the delete keys bound above.
                    tran.Parametros.Clear();

                    // Values come through the element's getters, so they are already trimmed.
                    // Writing them into this instance lets GravarLogEvento, which builds its Log
                    // from this, see the current record.
                    this.sgUf = ListConfigBancoTc[i].SgUf;
                    this.nuSequencialtc = ListConfigBancoTc[i].NuSequencialtc;
                    this.flAplicacao = ListConfigBancoTc[i].FlAplicacao;
                    this.flCaucao = ListConfigBancoTc[i].FlCaucao;

                    tran._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    tran._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc);
                    tran._ixvivexAddParametro("@fl_aplicacao", SqlDbType.Bit, this.flAplicacao);
                    tran._ixvivexAddParametro("@fl_caucao", SqlDbType.Bit, this.flCaucao);
                    tran._ixvivexExecProcedure("dbo.pi_Config_banco_tc");

                    // Logged per record inside the loop, before FinalizarTransacao, unlike the
                    // single insert.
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
                // Takes the shared access object or one built with no Conexao argument. It starts
                // no transaction and does not clear existing parameters before binding.
                _ixvivex.Dados.clsAcessoDados tran = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
                tran._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                tran._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc);
                tran._ixvivexAddParametro("@fl_aplicacao", SqlDbType.Bit, this.flAplicacao);
                tran._ixvivexAddParametro("@fl_caucao", SqlDbType.Bit, this.flCaucao);
                // All four fields are sent, including the three keys; the log follows only if the
                // call returns without throwing.
                tran._ixvivexExecProcedure("dbo.pa_Config_banco_tc");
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
                // The three key fields are bound and fl_caucao is not. FlAplicacao must therefore
                // hold the row's real flag, because leaving it at its default false targets the
                // false variant of the key.
                tran._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                tran._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc);
                tran._ixvivexAddParametro("@fl_aplicacao", SqlDbType.Bit, this.flAplicacao);
                tran._ixvivexExecProcedure("dbo.pe_Config_banco_tc");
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
        public void Excluir(List<ConfigBancoTc> ListConfigBancoTc)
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

                for (int i = 0; i < ListConfigBancoTc.Count; i++)
                {
                    tran.Parametros.Clear();

                    // Only the three keys are copied, so flCaucao keeps its value from before the
                    // call and the per-record log sees it with the element's keys.
                    this.sgUf = ListConfigBancoTc[i].SgUf;
                    this.nuSequencialtc = ListConfigBancoTc[i].NuSequencialtc;
                    this.flAplicacao = ListConfigBancoTc[i].FlAplicacao;

                    tran._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    tran._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc);
                    tran._ixvivexAddParametro("@fl_aplicacao", SqlDbType.Bit, this.flAplicacao);
                    tran._ixvivexExecProcedure("dbo.pe_Config_banco_tc");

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
            // An empty hashtable returns false without a database call.
            bool existe = false;
            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados tran = new _ixvivex.Dados.clsAcessoDados();
                foreach (Object o in keys.Keys)
                {
                    // A null value throws from ToString, and with no try here the
                    // NullReferenceException reaches the caller as it is.
                    tran._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                // The return value is compared as text after the call, so only 1 yields true and
                // anything else, 0 included, yields false.
                tran._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                tran._ixvivexExecProcedure("dbo.pc_Config_banco_tc_Existe");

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
                // Builds its own access object and sends the search text as @busca; the
                // AcessoDados property is not used by static methods.
                _ixvivex.Dados.clsAcessoDados tran = new _ixvivex.Dados.clsAcessoDados();
                tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return tran._ixvivexGetDataTable("dbo.pc_Config_banco_tc");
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
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados tran = new _ixvivex.Dados.clsAcessoDados();
                tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // keys has no null fallback, so a null table throws and is rethrown as a plain
                // Exception. Each entry adds an @-prefixed filter parameter.
                foreach (Object o in keys.Keys)
                {
                    tran._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                return tran._ixvivexGetDataTable("dbo.pc_Config_banco_tc");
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
                // Nothing here closes the returned reader or its access object; that is left to
                // the caller.
                _ixvivex.Dados.clsAcessoDados tran = new _ixvivex.Dados.clsAcessoDados();
                tran._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return tran._ixvivexGetDataReader("dbo.pc_Config_banco_tc");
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
                foreach (Object o in keys.Keys)
                {
                    tran._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                return tran._ixvivexGetDataReader("dbo.pc_Config_banco_tc");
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
