/*
 * Stores one time-clock record and moves it to and from the database through stored procedures
 * called via clsAcessoDados: pi_Relogio_ponto inserts, pa_Relogio_ponto updates, pe_Relogio_ponto
 * deletes, and pc_Relogio_ponto and pc_Relogio_ponto_Existe query. The single-record methods bind
 * this instance's fields. The list overloads copy each item's values into those same fields before
 * binding, so afterwards the instance holds the last item's data. Both Inserir overloads and the
 * list Excluir run inside a transaction and close the connection in finally, while Atualizar and
 * the single Excluir do neither. Every write method records a Log event after its procedure runs,
 * and the static queries each create their own access object.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Identified by the pair nu_cnpj plus sq_relogioponto, the two properties marked PrimaryKey,
    /// which Atualizar and both Excluir methods send as the row key.
    /// </summary>
    public class RelogioPonto
    {
        #region Eventos
        /// <summary>
        /// Handlers receive the same access object the insert uses, after its transaction has
        /// started, so any database work they do through it shares that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, RelogioPonto r);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, RelogioPonto r);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion
        #region Campos
        private string[] keysName = { "nu_cnpj", "sq_relogioPonto" };

        /// <summary>
        /// When left null, each write method creates its own access object; when set, that object
        /// is reused, and the transactional methods still call FecharConexao on it at the end.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Retorna ou define o objeto acessoDados
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        int sqRelogioponto;
        string nuCnpj = null;
        string dsRelogioponto = null;
        string dsLocal = null;
        string nuFabricacao = null;
        string dsModulobiometrico = null;
        string nuIp = null;
        string nuPorta = null;
        DateTime? dtDesativacao = null;
        #endregion

        #region Atributos

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null and anything else is trimmed, so "  12 "
            // becomes "12"; input made only of spaces is not empty, so it is trimmed to an empty
            // string rather than null.
            set { nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [PrimaryKey]
        public int SqRelogioponto
        {
            // Filled by the single-record Inserir from the procedure's output parameter; for
            // updates and single deletes the caller must set it to pick the row.
            get { return sqRelogioponto; }
            set { sqRelogioponto = value; }
        }

        public string DsRelogioponto
        {
            get { return dsRelogioponto; }
            set { dsRelogioponto = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string DsLocal
        {
            get { return dsLocal; }
            set { dsLocal = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string NuFabricacao
        {
            get { return nuFabricacao; }
            set { nuFabricacao = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string DsModulobiometrico
        {
            get { return dsModulobiometrico; }
            set { dsModulobiometrico = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string NuIp
        {
            get { return nuIp; }
            set { nuIp = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string NuPorta
        {
            get { return nuPorta; }
            set { nuPorta = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public Nullable<DateTime> DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        #endregion

        #region Log
        /// <summary>
        /// Hands this whole instance to Log, so the logged state is whatever the fields hold at
        /// that moment, which in the list methods is the current item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log LogMetodo = new Log(this);
            LogMetodo.Gravar(evento);
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Insere uma linha à tabela Relógio_ponto
        /// </summary>
        /// <returns></returns>
        public void Inserir()
        {
            // The default Conexao value is passed explicitly here and in the other transactional
            // methods, while Atualizar, Excluir and the queries use the parameterless constructor.
            clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // The transaction opens before AntesDeInserir so a handler's work and the insert
                // commit together or not at all.
                dados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(dados, this);
                }

                // Clearing after the handler runs discards any parameters a handler left on the
                // shared object, so only the ones below reach pi_Relogio_ponto.
                dados.Parametros.Clear();
                // The key is not sent in; the procedure returns the generated sequence through
                // this Int output parameter, sized 4 bytes.
                dados._ixvivexAddParametro("@sq_relogioponto", SqlDbType.Int, ParameterDirection.Output);
                dados.Parametros["@sq_relogioponto"].Size = 4;
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dados._ixvivexAddParametro("@ds_relogioponto", SqlDbType.VarChar, this.dsRelogioponto);
                dados._ixvivexAddParametro("@ds_local", SqlDbType.VarChar, this.dsLocal);
                dados._ixvivexAddParametro("@nu_fabricacao", SqlDbType.VarChar, this.nuFabricacao);
                dados._ixvivexAddParametro("@ds_modulobiometrico", SqlDbType.VarChar, this.dsModulobiometrico);
                dados._ixvivexAddParametro("@nu_ip", SqlDbType.VarChar, this.nuIp);
                dados._ixvivexAddParametro("@nu_porta", SqlDbType.VarChar, this.nuPorta);
                dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                dados._ixvivexExecProcedure("dbo.pi_Relogio_ponto");

                // The output value goes through ToString and Convert.ToInt32, so a null or
                // non-numeric return throws here and the transaction is not finalized.
                this.sqRelogioponto = Convert.ToInt32(dados.Parametros["@sq_relogioponto"].Value.ToString());

                // Runs before the commit and after SqRelogioponto holds the new key, so handlers
                // can write dependent rows under the same transaction.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(dados, this);
                }

                dados.FinalizarTransacao();

                // Logging happens after FinalizarTransacao, so a logging failure still surfaces as
                // an exception even though the row is already committed.
                GravarLogEvento(Evento.Inclusao);

            }
            catch (Exception exc)
            {
                // Callers get a plain Exception carrying only the message; the original exception
                // type and stack trace are not passed on.
                throw new Exception(exc.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when the access object came from
                // the AcessoDados property.
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Insere relógios de ponto à tabela Relógio_ponto
        /// </summary>
        /// <param name="ListRelogioPonto">Relógios de ponto a serem inseridos</param>
        /// <param name="keysExclusao">Parâmetros para exclusões anteriores a inserção</param>
        public void Inserir(List<RelogioPonto> ListRelogioPonto, Hashtable keysExclusao)
        {
            clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                // A null Hashtable throws here, and the exception is rewrapped below. With no
                // entries, no deletion runs and only the inserts follow.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name, so an entry nu_cnpj mapped to "X" is
                        // sent as @nu_cnpj with value "X"; values go through ToString, so a null
                        // value throws.
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    dados._ixvivexExecProcedure("dbo.pe_Relogio_ponto");

                }

                // An empty list still commits any exclusion done above. Unlike the single insert,
                // this loop raises neither event and reads no generated key back, so
                // SqRelogioponto is left as it was.
                for (int i = 0; i < ListRelogioPonto.Count; i++)
                {
                    dados.Parametros.Clear();
                    // Copying through the public getters gives values that the setters have
                    // already trimmed, which are then bound from this instance's fields.
                    nuCnpj = ListRelogioPonto[i].NuCnpj;
                    dsRelogioponto = ListRelogioPonto[i].DsRelogioponto;
                    dsLocal = ListRelogioPonto[i].DsLocal;
                    nuFabricacao = ListRelogioPonto[i].NuFabricacao;
                    dsModulobiometrico = ListRelogioPonto[i].DsModulobiometrico;
                    nuIp = ListRelogioPonto[i].NuIp;
                    nuPorta = ListRelogioPonto[i].NuPorta;
                    dtDesativacao = ListRelogioPonto[i].DtDesativacao;
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    dados._ixvivexAddParametro("@ds_relogioponto", SqlDbType.VarChar, this.dsRelogioponto);
                    dados._ixvivexAddParametro("@ds_local", SqlDbType.VarChar, this.dsLocal);
                    dados._ixvivexAddParametro("@nu_fabricacao", SqlDbType.VarChar, this.nuFabricacao);
                    dados._ixvivexAddParametro("@ds_modulobiometrico", SqlDbType.VarChar, this.dsModulobiometrico);
                    dados._ixvivexAddParametro("@nu_ip", SqlDbType.VarChar, this.nuIp);
                    dados._ixvivexAddParametro("@nu_porta", SqlDbType.VarChar, this.nuPorta);
                    dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                    dados._ixvivexExecProcedure("dbo.pi_Relogio_ponto");

                    // One Inclusao entry is logged per item, before the commit, so items logged
                    // before a later failure still have entries.
                    GravarLogEvento(Evento.Inclusao);
                }

                // Reached only when the exclusion and every insert have succeeded.
                dados.FinalizarTransacao();

            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza uma linha à tabela Relógio_ponto
        /// </summary>
        /// <returns></returns>
        public void Atualizar()
        {
            try
            {
                // Parameters are added without clearing first, so on a reused AcessoDados any
                // parameters already held go to pa_Relogio_ponto along with these.
                clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dados._ixvivexAddParametro("@sq_relogioponto", SqlDbType.Int, this.sqRelogioponto);
                dados._ixvivexAddParametro("@ds_relogioponto", SqlDbType.VarChar, this.dsRelogioponto);
                dados._ixvivexAddParametro("@ds_local", SqlDbType.VarChar, this.dsLocal);
                dados._ixvivexAddParametro("@nu_fabricacao", SqlDbType.VarChar, this.nuFabricacao);
                dados._ixvivexAddParametro("@ds_modulobiometrico", SqlDbType.VarChar, this.dsModulobiometrico);
                dados._ixvivexAddParametro("@nu_ip", SqlDbType.VarChar, this.nuIp);
                dados._ixvivexAddParametro("@nu_porta", SqlDbType.VarChar, this.nuPorta);
                dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                // nu_cnpj and sq_relogioponto pick the row, and every other field overwrites its
                // column, so null fields are sent as they are.
                dados._ixvivexExecProcedure("dbo.pa_Relogio_ponto");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Exclui uma linha da tabela Relógio_ponto
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the two key fields are sent, so the other properties do not matter for
                // deletion.
                clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dados._ixvivexAddParametro("@sq_relogioponto", SqlDbType.Int, this.sqRelogioponto);
                dados._ixvivexExecProcedure("dbo.pe_Relogio_ponto");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Exclui uma linha da tabela Relógio_ponto
        /// </summary>
        /// <filtro>Nu_cnpj, Sq_relogioponto</filtro>
        /// <returns></returns>
        public void Excluir(List<RelogioPonto> ListRelogioPonto)
        {
            // The whole list is deleted in one transaction opened below, and the connection is
            // closed in finally.
            clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();

                for (int i = 0; i < ListRelogioPonto.Count; i++)
                {
                    dados.Parametros.Clear();
                    // Each item's key is copied into this instance before binding, so after the
                    // loop this object carries the last item's key.
                    nuCnpj = ListRelogioPonto[i].NuCnpj;
                    sqRelogioponto = ListRelogioPonto[i].SqRelogioponto;
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    dados._ixvivexAddParametro("@sq_relogioponto", SqlDbType.Int, this.sqRelogioponto);
                    dados._ixvivexExecProcedure("dbo.pe_Relogio_ponto");
                    GravarLogEvento(Evento.Exclusao);
                }
                // Reached only if every deletion succeeded; an empty list just opens and finalizes
                // a transaction with no deletes.
                dados.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Verifica a existência da linha de chave informada na tabela Relógio_ponto
        /// </summary>
        /// <returns></returns>
        public static bool Existe(Hashtable keys)
        {
            // Returns false without touching the database when the Hashtable is empty; a null
            // Hashtable throws because there is no try block here.
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Keys become parameter names as in the batch insert, so the caller chooses
                    // which columns filter the check.
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return code is read back as a Bit parameter rather than as a
                // result set.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Relogio_ponto_Existe");
                // Only a return value whose text is exactly "1" counts as existing; any other
                // value gives false.
                existe = dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }

        /// <summary>
        /// Retorna um DataTable com os relógios de pontos cadastrados no cadastro da empresa onde CNPJ ou NOME seja igual a Busca
        /// </summary>
        /// <param name="busca">CNPJ ou NOME da empresa</param>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Matching on busca is done by the stored procedure; this method only binds the
                // text and returns the filled DataTable.
                return dados._ixvivexGetDataTable("dbo.pc_Relogio_ponto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Retorna um DataTable com os relógios de pontos cadastrados no cadastro da empresa
        /// os relógios de ponto são filtrados com uma chave e valor da tabela Relógio_ponto;
        /// caso os parâmetros de busca não forem passados será feito uma consulta por todas as lógios de pontos cadastrados.
        /// </summary>
        /// <returns></returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each Hashtable entry adds an extra @-prefixed parameter to the same
                // pc_Relogio_ponto call; a null Hashtable throws here and is rewrapped as a plain
                // Exception.
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pc_Relogio_ponto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Retorna um SqlDataReader com os relógios de pontos cadastrados no cadastro da empresa onde CNPJ ou NOME seja igual a Busca
        /// </summary>
        /// <param name="busca">CNPJ ou NOME da empresa</param>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Same call and parameter as Consultar(string), but returns the data reader from
                // _ixvivexGetDataReader instead of a filled DataTable.
                return dados._ixvivexGetDataReader("dbo.pc_Relogio_ponto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Retorna um SqlDataReader com os relógios de pontos cadastrados no cadastro da empresa
        /// os relógios de ponto são filtrados com uma chave e valor da tabela Relógio_ponto;
        /// caso os parâmetros de busca não forem passados será feito uma consulta por todas as lógios de pontos cadastrados.
        /// </summary>
        /// <returns></returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Same key-to-parameter mapping as Consultar(string, Hashtable); a value that
                    // is null throws when ToString is called.
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataReader("dbo.pc_Relogio_ponto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        #endregion
    }
}
