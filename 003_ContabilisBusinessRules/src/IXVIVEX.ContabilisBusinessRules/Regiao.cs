/*
 * Saves, changes, removes and queries Regiao rows by calling stored procedures through
 * clsAcessoDados, with NuCnpj and CdRegiao as the key. Instance methods take their parameters from
 * the private fields. They use AcessoDados when the caller has set it and create their own
 * clsAcessoDados otherwise. The insert and list-delete paths call IniciarTransacao, then the
 * procedures, then FinalizarTransacao, and call FecharConexao in finally. Each write logs a Log
 * event for the record. The static methods build a fresh data-access object and turn hashtable
 * entries into "@key" parameters.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Field state is shared between calls. The list methods overwrite the fields with each item's
    /// values, so after a list call this object holds the last item's data rather than its own.
    /// </summary>
    public class Regiao
    {
        /// <summary>
        /// Eventos Auxiliar para interferencia nas execucoes de Inserts/Updates/Deletes 
        /// </summary>
        
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Regiao r);
        /// <summary>
        /// Raised only by the single-record Inserir, after IniciarTransacao and with the same
        /// data-access object. Parameters a handler leaves in Parametros are removed by the Clear
        /// that follows, but procedures it runs happen inside the same Iniciar/Finalizar pair.
        /// </summary>
        public event  AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Regiao r);
        /// <summary>
        /// Raised after pi_Regiao has run and CdRegiao has been read back, but before
        /// FinalizarTransacao, so handlers see the generated code.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        

        private string[] keysName = new string[] {"nu_cnpj","cd_regiao"};

        /// <summary>
        /// When null, every instance method builds its own clsAcessoDados. When set, that object is
        /// reused, and the transactional methods call FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>Acesso a dados
        /// </summary>
        public clsAcessoDados AcessoDados 
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }


        #region Campos
        private string nuCnpj = null;
        [PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input becomes null; anything else is trimmed. For example, "  A1 " is
            // stored as "A1", while a whitespace-only string is trimmed to an empty string and
            // stays non-null.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int cdRegiao;
        [PrimaryKeyAttribute]
        public int CdRegiao
        {
            get { return cdRegiao; }
            set { cdRegiao = value; }
        }

        private string nmRegiao = null;
        public string NmRegiao
        {
            get { return nmRegiao; }
            set { nmRegiao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        #endregion

        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);

        }

        /// <summary>  
        /// Inserir um novo Regiao.       
        /// </summary>
        public void Inserir()
        {
            // The transactional methods create the object with a default Conexao argument.
            // Atualizar and Excluir() use the parameterless constructor instead.
            clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));

            try
            {
                Dados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(Dados, this);
                }

                // Clearing here also drops any parameters added by AntesDeInserir handlers, so
                // only the ones below reach pi_Regiao.
                Dados.Parametros.Clear();
                // The code is produced by the procedure and comes back through this output
                // parameter. Size 4 matches the 4-byte int.
                Dados._ixvivexAddParametro("@cd_regiao", SqlDbType.Int, ParameterDirection.Output);
                Dados.Parametros["@cd_regiao"].Size = 4;
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@nm_regiao", SqlDbType.VarChar, nmRegiao);
                Dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                Dados._ixvivexExecProcedure("dbo.pi_Regiao");
                // The output value is converted through its text, for example 42 to "42" to 42. It
                // replaces whatever CdRegiao held before the call.
                this.cdRegiao = Convert.ToInt32(Dados.Parametros["@cd_regiao"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(Dados, this);
                }
                
                Dados.FinalizarTransacao();

                // The log is written after FinalizarTransacao, so a logging failure still reaches
                // the catch, but only after the data calls have finished.
                this.GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception err)
            {
                // Only the message is carried over. The original exception type, stack and inner
                // exception are not kept.
                throw new Exception(err.Message);
            }
            finally
            {
                // Runs on success and on failure, including when the object came from AcessoDados.
                Dados.FecharConexao();

            }
        }

            /// <summary>Inserir uma lista de Regiao.       
        /// </summary>
        public void Inserir(List<Regiao> ListRegiao, System.Collections.Hashtable keysExclusao)
        {
            clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));

            try
            {
                Dados.IniciarTransacao();

                // With entries, pe_Regiao runs first with every value passed as a string, inside
                // the same transaction. An empty table skips it, and a null table throws at Count.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        Dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    Dados._ixvivexExecProcedure("dbo.pe_Regiao");
                }

                for (int i = 0; i < ListRegiao.Count; i++)
                {
                    // This Clear also removes the exclusion parameters before the first insert.
                    Dados.Parametros.Clear();
                    // Each item's fields are copied into this object. CdRegiao is neither sent nor
                    // read back, so the items do not receive their generated codes.
                    this.nuCnpj = ListRegiao[i].NuCnpj;
                    this.nmRegiao = ListRegiao[i].NmRegiao;
                    this.dtDesativacao = ListRegiao[i].DtDesativacao;
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@nm_regiao", SqlDbType.VarChar, nmRegiao);
                    Dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    Dados._ixvivexExecProcedure("dbo.pi_Regiao");
                    // Unlike the single Inserir, the log is written once per item and before
                    // FinalizarTransacao.
                    this.GravarLogEvento(Evento.Inclusao);
                }

                Dados.FinalizarTransacao();
                
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                Dados.FecharConexao();

            }
        }

        /// <summary>Atualizar o(a) Regiao
        /// </summary>
        public void Atualizar()
        {
            try
            {
                 // Parameters are added straight onto the object with no Clear. This method makes
                 // no transaction or FecharConexao calls.
                 clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@cd_regiao", SqlDbType.Int, cdRegiao);
				Dados._ixvivexAddParametro("@nm_regiao", SqlDbType.VarChar, nmRegiao);
				Dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                Dados._ixvivexExecProcedure("dbo.pa_Regiao");

                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

        /// <summary>Excluir o(a) Regiao
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@cd_regiao", SqlDbType.Int, cdRegiao);
                // Only the two key fields are sent. Set NuCnpj and CdRegiao before calling.
                Dados._ixvivexExecProcedure("dbo.pe_Regiao");

                this.GravarLogEvento(Evento.Deletar);

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>Excluir uma lista de Regiao
        /// </summary>
        public void Excluir(List<Regiao> ListRegiao)
        {
            clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));

            try
            {
                Dados.IniciarTransacao();

                for (int i = 0; i < ListRegiao.Count; i++)
                {
                    Dados.Parametros.Clear();
                    this.nuCnpj = ListRegiao[i].NuCnpj;
                    // Only the keys are copied from each item, so this object ends holding the
                    // last item's keys.
                    this.cdRegiao = ListRegiao[i].CdRegiao;
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@cd_regiao", SqlDbType.Int, cdRegiao);
                    Dados._ixvivexExecProcedure("dbo.pe_Regiao");

                    this.GravarLogEvento(Evento.Deletar);
                }

                Dados.FinalizarTransacao();
                
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                Dados.FecharConexao();

            }
        }

		        /// <summary>Verificar se o(a) Regiao ja existe        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool retorno = false;
            // Empty keys return false without creating a data-access object or calling the
            // database.
            if (keys.Count > 0)
            {
                clsAcessoDados Dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                Dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                Dados._ixvivexExecProcedure("dbo.pc_Regiao_Existe");
                // Only a return value whose text is exactly "1" yields true; any other value
                // yields false.
                retorno = Dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;

        }

                /// <summary>Consultar os Regiaos        
        /// </summary>
                public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                // Static, so it always uses a new clsAcessoDados and never AcessoDados.
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataTable("dbo.pc_Regiao");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

                /// <summary>Consultar os Regiaos        
        /// </summary>
                public static System.Data.DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Hashtable entries follow @busca, each named "@" plus the key and sent as the
                // value's ToString.
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Dados._ixvivexGetDataTable("dbo.pc_Regiao");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

                /// <summary>Consultar os Regiaos        
        /// </summary>
                public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is returned as it is, and nothing here closes it.
                return Dados._ixvivexGetDataReader("dbo.pc_Regiao");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

                /// <summary>Consultar os Regiaos        
        /// </summary>
                public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Dados._ixvivexGetDataReader("dbo.pc_Regiao");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }
    }
}
