/*
 * Stores and reads "macro ação" records, keyed by CNPJ and code, by calling SQL Server stored
 * procedures through clsAcessoDados. Instance methods copy the object's fields into procedure
 * parameters, run an insert, update or delete procedure, and then write a Log entry for that
 * event. The single insert and the list insert and delete run inside a transaction. They use an
 * alternative connection when no AcessoDados was assigned, and they close the connection in
 * finally. Static query methods each create their own data access object. They pass a search
 * string, plus optional hashtable entries as "@"-prefixed parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// Dá suporte à macro acao
    public class MacroAcao
    {
        #region Delegates

        /// <summary>
        /// Handlers receive the data access object whose transaction is already open, so any
        /// commands they run on it commit or fail together with the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, MacroAcao m);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, MacroAcao m);

        #endregion

        #region Atributos

        /// <summary>
        /// When null, Inserir overloads and the list Excluir create their own object on
        /// Conexao.Alternativa, while Atualizar and Excluir() use the default constructor.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nmMacroacao = null;
        private DateTime? dtDesativacao = null;

        /// <summary>
        /// Filled from the procedure's output parameter after an insert, and sent as the key input
        /// by Atualizar, Excluir and InserirCompleto.
        /// </summary>
        int cdMacroacao = 0;

        private string[] keysName = new string[] { "nu_cnpj", "cd_macroAcao" };

        #endregion

        #region Eventos

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Propriedades

        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }

        /// <summary>
        /// The setter trims and maps null or "" to null, so "  123 " is stored as "123". A
        /// whitespace-only "   " passes IsNullOrEmpty and is stored as "".
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuCnpj; }
        }

        [PrimaryKey]
        public int CdMacroacao
        {
            set { cdMacroacao = value; }
            get { return cdMacroacao; }
        }

        public String NmMacroacao
        {
            // Same normalization as NuCnpj: trimmed, with null or empty stored as null.
            set { nmMacroacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nmMacroacao; }
        }

        public DateTime? DtDesativacao
        {
            set { dtDesativacao = value; }
            get { return dtDesativacao; }
        }

        #endregion

        #region Log

        /// <summary>
        /// Log is built from this instance, so each call should come after the fields hold the row
        /// just written; the list loops rely on that ordering for each row's entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log objLog = new Log(this);
            objLog.Gravar(evento);
        }

        #endregion

        #region Métodos

        /// Chama a Stored Procedure que insere um(a) macro ação no banco de dados.
        public void Inserir()
        {
            //Instaciando se ela for nula
            clsAcessoDados dados = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Alternativa) : acessoDados);

            try
            {
                // The transaction starts before AntesDeInserir, so the handler's work is part of
                // the same unit as the insert.
                dados.IniciarTransacao();
                // Realiza antes do evento AntesDeInserir
                if (AntesDeInserir != null) AntesDeInserir(dados, this);

                // Clearing drops any parameters left by earlier calls or by the handler, so the
                // procedure receives only the four added below.
                dados.Parametros.Clear();

                // The code is generated by the procedure and returned through this output
                // parameter. Size 4 matches the byte width of an int.
                dados._ixvivexAddParametro("@cd_macroacao", SqlDbType.Int, ParameterDirection.Output);
                dados.Parametros["@cd_macroacao"].Size = 4;
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@nm_macroacao", SqlDbType.VarChar, nmMacroacao);
                dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);


                dados._ixvivexExecProcedure("dbo.pi_Macro_acao");

                // Read only after execution. The procedure must set a numeric value, or the
                // conversion throws and the catch below aborts the insert before the commit.
                cdMacroacao = Convert.ToInt32(dados.Parametros["@cd_macroacao"].Value.ToString());

                // Realiza após do evento DepoisDeInserir
                if (DepoisDeInserir != null) DepoisDeInserir(dados, this);

                // Committed after DepoisDeInserir so the handler's commands are included. The log
                // is written only after the commit succeeds, so a failed insert leaves no log
                // entry.
                dados.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception erro)
            {
                // Only the message is carried into the new exception; the original type and stack
                // trace are not passed on.
                throw new Exception(erro.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when the caller supplied
                // AcessoDados, so that object's connection is closed after the call.
                dados.FecharConexao();
            }
        }

        /// Chama a Stored Procedure que insere um(a) macro ação no banco de dados.
        public void Inserir(System.Collections.Generic.List<MacroAcao> ListMacroAcao, System.Collections.Hashtable keysExclusao)
        {
            //Instaciando se ela for nula
            clsAcessoDados dados = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Alternativa) : acessoDados);

            try
            {
                dados.IniciarTransacao();


                // When keys are given, matching rows are deleted first. Each entry becomes a
                // parameter named "@" plus the key, with its value as a string, so a key "nu_cnpj"
                // becomes "@nu_cnpj". An empty table skips the delete.
                if (keysExclusao.Count > 0)
                {
                    foreach (var key in keysExclusao.Keys)
                    {
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    dados._ixvivexExecProcedure("dbo.pe_Macro_acao");
                }


                // Each item is inserted in turn. No AntesDeInserir or DepoisDeInserir events are
                // raised in this overload.
                for (int i = 0; i < ListMacroAcao.Count; i++)
                {
                    dados.Parametros.Clear();

                    // The item's values are copied into this instance, which the parameters and
                    // the log read. After the loop, the instance holds the last item's values and
                    // its generated code. The items' own CdMacroacao is ignored.
                    this.nuCnpj = ListMacroAcao[i].NuCnpj;
                    this.nmMacroacao = ListMacroAcao[i].NmMacroacao;
                    this.dtDesativacao = ListMacroAcao[i].DtDesativacao;

                    dados._ixvivexAddParametro("@cd_macroacao", SqlDbType.Int, ParameterDirection.Output);
                    dados.Parametros["@cd_macroacao"].Size = 4;
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@nm_macroacao", SqlDbType.VarChar, nmMacroacao);
                    dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                    dados._ixvivexExecProcedure("dbo.pi_Macro_acao");

                    this.cdMacroacao = Convert.ToInt32(dados.Parametros["@cd_macroacao"].Value.ToString());

                    this.GravarLogEvento(Evento.Inserir);
                }

                // The delete and all inserts commit together. A failure on any row skips this
                // commit, although log entries for earlier rows have already been written.
                dados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// Chama a Stored Procedure que atualiza um(a) macro ação no banco de dados.
        public void Atualizar()
        {
            try
            {
                // Uses the default connection and no transaction; the single update procedure is
                // the whole unit of work.
                clsAcessoDados dados = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                // Together with nu_cnpj this identifies the row to update, so CdMacroacao must be
                // set first, for example by a prior Inserir.
                dados._ixvivexAddParametro("@cd_macroacao", SqlDbType.Int, cdMacroacao);
                dados._ixvivexAddParametro("@nm_macroacao", SqlDbType.VarChar, nmMacroacao);
                dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                dados._ixvivexExecProcedure("dbo.pa_Macro_acao");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                // No transaction; the row is identified by both key parts, nu_cnpj and
                // cd_macroacao.
                clsAcessoDados dados = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@cd_macroacao", SqlDbType.Int, cdMacroacao);

                dados._ixvivexExecProcedure("dbo.pe_Macro_acao");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }

        }

        /// <summary>
        /// Deletes each listed record within one transaction. Only NuCnpj and CdMacroacao are read
        /// from each item.
        /// </summary>
        public void Excluir(System.Collections.Generic.List<MacroAcao> ListMacroAcao)
        {
            //Instaciando se ela for nula
            clsAcessoDados dados = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Alternativa) : acessoDados);

            try
            {
                dados.IniciarTransacao();


                for (int i = 0; i < ListMacroAcao.Count; i++)
                {
                    dados.Parametros.Clear();

                    // The key is copied into this instance so the parameters and the log entry for
                    // this row use it.
                    this.nuCnpj = ListMacroAcao[i].NuCnpj;
                    this.cdMacroacao = ListMacroAcao[i].CdMacroacao;


                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@cd_macroacao", SqlDbType.Int, cdMacroacao);


                    dados._ixvivexExecProcedure("dbo.pe_Macro_acao");

                    this.GravarLogEvento(Evento.Excluir);
                }

                // All deletes commit together; an error on any item prevents the commit.
                dados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                dados.FecharConexao();
            }


        }

        /// Chama a Stored Procedure que verifica se o registro existe no banco de dados.
        /// A tabela hashTable possui a lista de chaves primárias da tabela.
        /// TRUE retorna caso exista e false caso contrário.
        public static bool Existe(System.Collections.Hashtable keys)
        {
            Boolean existe = false;

            // An empty table returns false without calling the database.
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();


                foreach (object key in keys.Keys)
                {
                    // Each key becomes an "@"-prefixed string parameter, so the names must match
                    // the procedure's parameters.
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return code is captured here as a bit-typed ReturnValue
                // parameter.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);


                dados._ixvivexExecProcedure("dbo.pc_Macro_acao_Existe");
                // Compared as text, so only a value rendering as "1" means the record exists; any
                // other value gives false.
                existe = (dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return existe;
        }


        /// Chama a Stored Procedure que seleciona os registros correspondentes ao código passado por parâmetro.
        /// Campo para pesquisa (Busca múltipla - Campos separados por +" "+).
        /// Retorna um DataTable com o(s) registro(s) localizado(s).
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                // The busca text goes to the procedure unchanged; per the method comment, several
                // fields may be combined in it.
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return dados._ixvivexGetDataTable("dbo.pc_Macro_acao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// Chama a Stored Procedure que seleciona os registros correspondentes ao código passado por parâmetro.
        /// Campo para pesquisa (Busca múltipla - Campos separados por +" "+)
        /// A lista com as chaves primárias
        /// Retorna um DataTable com o(s) registro(s) localizado(s)
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    // Key entries are added as extra "@"-prefixed filters to the same procedure
                    // used by the one-argument overload.
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return dados._ixvivexGetDataTable("dbo.pc_Macro_acao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// Chama a Stored Procedure que seleciona os registros correspondentes ao código passado por parâmetro..
        /// Campo para pesquisa (Busca múltipla - Campos separados por +" "+)
        /// Retorna um dataReader com o(s) registro(s) localizado(s).
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Returns an open reader. Nothing in this method closes it or the connection
                // behind it.
                return dados._ixvivexGetDataReader("dbo.pc_Macro_acao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// Chama a Stored Procedure que seleciona os registros correspondentes ao código passado por parâmetro..
        /// Campo para pesquisa (Busca múltipla - Campos separados por +" "+)
        /// A lista com as chaves primárias
        /// Retorna um dataReader com o(s) registro(s) localizado(s).
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    // Builds its parameters the same way as Consultar with keys, but returns a
                    // reader instead of a filled table.
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return dados._ixvivexGetDataReader("dbo.pc_Macro_acao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Uses the same parameters as Consultar with keys, but calls the pd_ConsMacro_acao
        /// procedure.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return dados._ixvivexGetDataTable("dbo.pd_ConsMacro_acao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public void InserirCompleto()
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                // The code is sent as an input value, not an output, so the caller must set
                // CdMacroacao beforehand. This insert runs without a transaction and raises no
                // events.
                dados._ixvivexAddParametro("@cd_macroacao", SqlDbType.Int, cdMacroacao);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@nm_macroacao", SqlDbType.VarChar, nmMacroacao);
                dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                dados._ixvivexExecProcedure("dbo.pd_InserirMacroAcao");

                // Logged as an insert, the same event used by Inserir.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        #endregion
    }
}
