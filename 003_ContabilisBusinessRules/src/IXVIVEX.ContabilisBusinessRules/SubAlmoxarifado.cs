/*
 * Holds one SubAlmoxarifado record, keyed by a CNPJ string, a year string and an integer sequence,
 * and sends every write and read through stored procedures on a clsAcessoDados object. Instance
 * methods use the AcessoDados property when it is set and otherwise create their own access
 * object. Inserts and the batch methods run inside a transaction opened with IniciarTransacao and
 * committed with FinalizarTransacao, and log each change through GravarLogEvento. The static query
 * methods always build a fresh access object and pass a "busca" string, plus optional key/value
 * pairs as "@"-prefixed parameters. The batch methods copy each list item into this instance's own
 * fields, so the instance ends up holding the last item's values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary> 
    /// CLASSE  : Sub_almoxarifado
    /// OBJETIVO: Classe Sub_almoxarifado corresponde a Tabela no banco de dados
    /// DATA    : 09/02/2011
    /// </summary>
    public class SubAlmoxarifado
    {
        #region Eventos
        private string[] keysName = { "nu_cnpj","dt_ano","sq_subAlmoxarifado" };

        /// <summary>
        /// Raised only by the single-record Inserir, after the transaction starts, with the same
        /// access object the insert uses. The parameter list is cleared right after the handler
        /// returns, so parameters a handler leaves on the object do not reach the insert procedure.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, SubAlmoxarifado s);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised only by the single-record Inserir, after the generated key has been copied into
        /// SqSubalmoxarifado and before the commit, so handlers already see the new key. The batch
        /// Inserir raises neither event.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, SubAlmoxarifado s);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades

        /// <summary>
        /// When this is null, each instance method creates its own clsAcessoDados. A shared object
        /// set here is still closed with FecharConexao in the finally blocks of Inserir and of the
        /// list-based Excluir.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        string nuCnpj = null;

        [_ixvivex.Dados.PrimaryKey()]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Null or empty input is stored as null, and anything else is trimmed. For example, "
            // 123 " becomes "123" and "" becomes null, so the procedures receive null rather than
            // an empty string.
            set { this.nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string dtAno = null;

        [_ixvivex.Dados.PrimaryKey()]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Stays 0 until it is assigned or filled from the insert's output parameter. Atualizar and
        /// Excluir send it as part of the row's key.
        /// </summary>
        int sqSubalmoxarifado;

        [_ixvivex.Dados.PrimaryKey()]
        public int SqSubalmoxarifado
        {
            get { return this.sqSubalmoxarifado; }
            set { this.sqSubalmoxarifado = value; }
        }

        string nmSubalmoxarifado = null;

        public string NmSubalmoxarifado
        {
            get { return this.nmSubalmoxarifado; }
            set { this.nmSubalmoxarifado = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        #endregion

        #region Metodos
        /// <summary>
        ///  gravar log dos eventos
        /// </summary>
        /// <param name="evento"></param>
        void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            // The Log object receives this instance as it is at the moment of the call. In the
            // batch loops, the fields hold the current item's values at that point.
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        /// <summary>
        /// Insere um novo registro sobre o objeto Sub_almoxarifado 
        /// </summary>
        public void Inserir()
        {
            // An injected access object is reused. Otherwise a new one is created for this call
            // only.
            _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
            try
            {
                DAcesso.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(DAcesso, this);
                }
                // Clears parameters left from earlier use of a shared object, or added by an
                // AntesDeInserir handler, before this insert's parameters are added.
                DAcesso.Parametros.Clear();
                // The key is returned as an output parameter. A size of 4 matches the 4-byte int
                // type.
                DAcesso._ixvivexAddParametro("@sq_subalmoxarifado", SqlDbType.Int, ParameterDirection.Output);
                DAcesso.Parametros["@sq_subalmoxarifado"].Size = 4;

                DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DAcesso._ixvivexAddParametro("@nm_subalmoxarifado", SqlDbType.VarChar, nmSubalmoxarifado);
                DAcesso._ixvivexExecProcedure("dbo.pi_Sub_almoxarifado");
                // The output value is read via ToString and then Convert.ToInt32. If the procedure
                // leaves it as DBNull, ToString gives "" and the conversion throws, which lands in
                // the catch below.
                sqSubalmoxarifado = Convert.ToInt32(DAcesso.Parametros["@sq_subalmoxarifado"].Value.ToString());
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(DAcesso, this);
                }

                // Commits before logging, so a log entry is written only after a successful
                // commit. An exception from logging is still caught and rethrown, although the
                // data is already committed.
                DAcesso.FinalizarTransacao();
                this.GravarLogEvento(_ixvivex.Dominus.Evento.INSERT);
            }
            catch (Exception X)
            {
                // Callers receive a plain Exception that carries only the original message.
                throw new Exception(X.Message);
            }
            finally
            {
                // Runs on success and on failure, whether the access object was created here or
                // injected.
                DAcesso.FecharConexao();
            }
        }

        /// <summary>
        /// Insere Varios itens na tabela Sub_Almoxarifado dentro de uma Transacao
        /// </summary>
        /// <param name="ListSubAlmoxarifado">lista dos campos de Sub_Almoxarifado</param>
        /// <param name="keysExclusao">nomes das chaves para exclusão das Sub_Almoxarifado excluidos da lista</param>
        public void Inserir(List<SubAlmoxarifado> ListSubAlmoxarifado, Hashtable keysExclusao)
        {
            // Deletes the keys given in keysExclusao and then inserts every list item, all in one
            // transaction, and writes each generated key back into its item.
            _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
            try
            {
                DAcesso.IniciarTransacao();

                // An empty table skips deletion entirely. Otherwise, pe_Sub_almoxarifado (the same
                // procedure Excluir uses) runs once with the given pairs before any insert.
                if (keysExclusao.Count > 0)
                {
                    foreach (string key in keysExclusao.Keys)
                    {
                        // Each entry becomes a parameter named "@" plus the key, with the value's
                        // string form. For example, {"dt_ano": 2011} is sent as @dt_ano = "2011".
                        DAcesso._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    }
                    DAcesso._ixvivexExecProcedure("dbo.pe_Sub_almoxarifado");
                }

                for (int i = 0; i < ListSubAlmoxarifado.Count; i++)
                {
                    // Each item needs a fresh parameter set. Without this, the previous item's
                    // parameters, or the deletion's parameters on the first pass, would be added
                    // again.
                    DAcesso.Parametros.Clear();

                    // These overwrite this instance's own fields, not just local values. After the
                    // loop, the instance holds the last item's data and key.
                    nuCnpj = ListSubAlmoxarifado[i].NuCnpj;
					dtAno = ListSubAlmoxarifado[i].DtAno;
					nmSubalmoxarifado = ListSubAlmoxarifado[i].NmSubalmoxarifado;

                    DAcesso._ixvivexAddParametro("@sq_subalmoxarifado", SqlDbType.Int, ParameterDirection.Output);
                    DAcesso.Parametros["@sq_subalmoxarifado"].Size = 4;
					DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					DAcesso._ixvivexAddParametro("@nm_subalmoxarifado", SqlDbType.VarChar, nmSubalmoxarifado);
                    DAcesso._ixvivexExecProcedure("dbo.pi_Sub_almoxarifado");
                    sqSubalmoxarifado = Convert.ToInt32(DAcesso.Parametros["@sq_subalmoxarifado"].Value.ToString());
                    // Copies the generated key into the caller's list item, so the caller can read
                    // the new keys after the call.
                    ListSubAlmoxarifado[i].SqSubalmoxarifado = sqSubalmoxarifado;
                    // Logs once per item inside the transaction, before the single commit below.
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.INSERT);
                }
                // A single commit covers the deletion and all inserts. An exception in any item
                // skips this line and goes to the catch.
                DAcesso.FinalizarTransacao();

            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
            finally
            {
                DAcesso.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza um registro no Banco de Dados de acordo com a Primary Key
        /// </summary>
        public void Atualizar()
        {
            // Sends all three key fields plus the name to pa_Sub_almoxarifado. This path opens no
            // transaction and does not call FecharConexao.
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
                DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DAcesso._ixvivexAddParametro("@sq_subalmoxarifado", SqlDbType.Int, sqSubalmoxarifado);
                DAcesso._ixvivexAddParametro("@nm_subalmoxarifado", SqlDbType.VarChar, nmSubalmoxarifado);
                DAcesso._ixvivexExecProcedure("dbo.pa_Sub_almoxarifado");
                // Reached only if the procedure returned without throwing, so failed updates are
                // not logged.
                this.GravarLogEvento(_ixvivex.Dominus.Evento.UPDATE);
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Excluir um registro no Banco de Dados de acordo com a Primary Key
        /// </summary>
        public void Excluir()
        {
            // Only the three key fields are sent, and the name is not used. As in Atualizar, no
            // transaction is opened and the connection is not closed here.
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
                DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DAcesso._ixvivexAddParametro("@sq_subalmoxarifado", SqlDbType.Int, sqSubalmoxarifado);
                DAcesso._ixvivexExecProcedure("dbo.pe_Sub_almoxarifado");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.DELETE);
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Excluir varios registros do Banco de Dados de acordo com a Primary Key dentro de uma Transacão
        /// </summary>
        /// <param name="ListSubAlmoxarifado">lista no objeto Sub_Almoxarifado</param>
        public void Excluir(List<SubAlmoxarifado> ListSubAlmoxarifado)
        {
            // Deletes each item by its three key fields inside one transaction, overwriting this
            // instance's key fields with each item in turn.
            _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
            try
            {
                DAcesso.IniciarTransacao();
                for (int i = 0; i < ListSubAlmoxarifado.Count; i++)
                {
                    DAcesso.Parametros.Clear();

                    nuCnpj = ListSubAlmoxarifado[i].NuCnpj;
                    dtAno = ListSubAlmoxarifado[i].DtAno;
                    sqSubalmoxarifado = ListSubAlmoxarifado[i].SqSubalmoxarifado;

                    DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    DAcesso._ixvivexAddParametro("@sq_subalmoxarifado", SqlDbType.Int, sqSubalmoxarifado);
                    DAcesso._ixvivexExecProcedure("dbo.pe_Sub_almoxarifado");
                    // Logs once per deleted item, before the single commit that follows the loop.
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.DELETE);

                }
                DAcesso.FinalizarTransacao();

            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
            finally
            {
                DAcesso.FecharConexao();
            }
        }

        /// <summary>
        /// Checa se a Sub_Almoxarifado existe
        /// Cada parametro repesenta o nome da Primary com o seu respectivo valor
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // An empty key table returns false without contacting the database.
            bool retorno = false;
            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();
                foreach (string key in keys.Keys)
                {
                    // Keys are passed the same way as in the batch insert: "@" plus the name, with
                    // the value's string form.
                    DAcesso._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                DAcesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                DAcesso._ixvivexExecProcedure("dbo.pc_Sub_almoxarifado_Existe");

                // The bit return value is compared as text. Only "1" yields true, and any other
                // value, such as "0", yields false.
                retorno = DAcesso.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Retorna a consulta na tabela Sub_almoxarifado de acordo com a busca montada e as Primary Keys da classe
        /// </summary>
        /// <param name="busca">Condições do Where</param>
        /// <return>DataTable</return>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Uses a new access object every time. The AcessoDados of any instance plays no
                // part in the static queries.
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();

                // The whole filter travels as one varchar parameter, and the procedure decides how
                // to apply it.
                DAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return DAcesso._ixvivexGetDataTable("dbo.pc_Sub_almoxarifado");
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Retorna a consulta na tabela Sub_almoxarifado de acordo com a busca montada e as Primary Keys da classe recebidas como parâmetro
        /// </summary>
        /// <param name="busca">Condições do Where</param>
        /// <param name="keys">Lista de parametros  que representam as chaves primárias da </param>
        /// <return>Datatable</return>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();

                DAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Key pairs follow @busca on the same procedure, so they act as extra optional
                // filters for pc_Sub_almoxarifado.
                foreach (string key in keys.Keys)
                {
                    DAcesso._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return DAcesso._ixvivexGetDataTable("dbo.pc_Sub_almoxarifado");
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Retorna a consulta na tabela Sub_almoxarifado de acordo com a busca montada e as Primary Keys da classe
        /// </summary>
        /// <param name="busca">Condições do Where</param>
        /// <return>SqlDataReader</return>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // Returns the reader as is. Nothing here closes the reader or the access object,
                // so the caller owns the returned reader.
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();

                DAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return DAcesso._ixvivexGetDataReader("dbo.pc_Sub_almoxarifado");
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Retorna a consulta na tabela Sub_almoxarifado de acordo com a busca montada e as Primary Keys da classe recebidas como parâmetro
        /// </summary>
        /// <param name="busca">Condições do Where</param>
        /// <param name="keys">Lista de parametros  que representam as chaves primárias da </param>
        /// <return>SqlDataReader</return>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();

                DAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Same key handling as Consultar(busca, keys), but returns a reader instead of a
                // filled table.
                foreach (string key in keys.Keys)
                {
                    DAcesso._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return DAcesso._ixvivexGetDataReader("dbo.pc_Sub_almoxarifado");
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Sends the same procedure and parameters as Consultar(busca, keys) and returns its
        /// DataTable in the same way.
        /// </summary>
        public static DataTable ConsultarSubAlmoxarifado(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();

                DAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys)
                {
                    DAcesso._ixvivexAddParametro("@" + key, keys[key].ToString());
                }


                return DAcesso._ixvivexGetDataTable("dbo.pc_Sub_almoxarifado");
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        #endregion
        
    }
}
