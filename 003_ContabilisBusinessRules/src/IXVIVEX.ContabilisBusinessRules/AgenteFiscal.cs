/*
 * Maps one AgenteFiscal record, keyed by nu_cnpj plus a numeric sequence, to stored procedures
 * through clsAcessoDados: pi_Agente_fiscal inserts, pa_Agente_fiscal updates, pe_Agente_fiscal
 * deletes and pc_Agente_fiscal queries. The single Inserir reads back the sequence the procedure
 * returns into SqAgentefiscal, and Atualizar and Excluir then send that value back. Instance
 * methods send the private fields as parameters, and the list overloads copy each item into those
 * fields first. Inserts and the list delete run inside a transaction and close the connection
 * afterwards, and each write records an Evento through Log.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using Tpn= _ixvivex.ContabilisBusinessRules;

namespace _ixvivex.ContabilisBusinessRules

{
    public class AgenteFiscal
    {
       #region "Delegates Eventos da Classe"

        /// <summary>
        /// Handlers receive the clsAcessoDados used by the single Inserir, plus the instance.
        /// DepoisDeInserir handlers already see SqAgentefiscal filled from the procedure's output.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AgenteFiscal a);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AgenteFiscal a);

        #endregion

        #region "Definição dos Eventos da Classe"

        public  event AntesDeInserirEventHandler AntesDeInserir;
        public  event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region "Declaração de Propriedades Internas"

        private string[] keysName = { "sq_agenteFiscal", "nu_cnpj" };
        /// <summary>
        /// When this is null, the inserts and the list delete create a GIS connection, and
        /// Atualizar and the single Excluir use the parameterless one. The static methods never use
        /// it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        /// <summary>
        /// Plain int, so an instance that has not been inserted holds 0; the single Inserir sets it
        /// from the output parameter.
        /// </summary>
        private int sqAgentefiscal;
        private string nmAgentefiscal = null;
        private string nuCpf = null;
        private string nuMatricula = null;

        #endregion

        #region "Encapsulamento das Propriedades Internas"

        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        /// <summary>  
        /// Decription: Essa propriedade está marcada como chave primária da tabela Agente fiscal  
        /// </summary>  
        /// <Type>string</Type>  
        /// <DataBaseField>nu_cnpj</DataBaseField>  
        /// <PrimaryKey>true</PrimaryKey> 
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Null or empty becomes null and other text is trimmed, so a value of only spaces
            // becomes "". The other string setters here apply the same rule.
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>  
        /// Decription: Essa propriedade está marcada como chave primária da tabela Agente fiscal  
        /// </summary>  
        /// <Type>int</Type>  
        /// <DataBaseField>sq_agente_fiscal</DataBaseField>  
        /// <PrimaryKey>true</PrimaryKey> 
        [PrimaryKey]
        public int SqAgentefiscal
        {
            get { return this.sqAgentefiscal; }
            set { this.sqAgentefiscal = value; }
        }

        public string NmAgentefiscal
        {
            get { return this.nmAgentefiscal; }
            set { this.nmAgentefiscal = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuCpf
        {
            get { return this.nuCpf; }
            set { this.nuCpf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuMatricula
        {
            get { return this.nuMatricula; }
            set { this.nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        #endregion

        #region "Métodos de persistência da classe"

        /// <summary>
        /// Log is built from this instance at the time of the call; in the list overloads that
        /// happens while the fields hold the current item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            //grava o evento no sistema
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Descrição: Esse método insere um registro na tabela Agente fiscal 
        /// </summary>
        public void Inserir()
        {
            // A supplied AcessoDados is reused and still gets FecharConexao in the finally block.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GIS);

            try
            {
                acessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(acessoDados, this);

                // Drops any leftover parameters, including those from AntesDeInserir handlers,
                // before the output parameter and the four input parameters are added.
                acessoDados.Parametros.Clear();

                // Output SmallInt of size 2 that the procedure fills; it is read back after
                // execution.
                acessoDados._ixvivexAddParametro("@sq_agentefiscal", SqlDbType.SmallInt, ParameterDirection.Output);
                acessoDados.Parametros["@sq_agentefiscal"].Size = 2;

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@nm_agentefiscal", SqlDbType.VarChar, nmAgentefiscal);
                acessoDados._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);

                acessoDados._ixvivexExecProcedure("dbo.pi_Agente_fiscal");

                // Code para recuperar o sq inserido preenchido pela procedure
                this.sqAgentefiscal = Convert.ToInt32(acessoDados.Parametros["@sq_agentefiscal"].Value.ToString());

                // Runs after the sequence is read back, so handlers see the new key: an output of
                // 12 arrives as "12" and is stored as 12. If the procedure leaves it as DBNull,
                // the text is empty and Convert.ToInt32 throws before FinalizarTransacao.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDados, this);

                acessoDados.FinalizarTransacao();

                // Logged after FinalizarTransacao, so a logging failure still reaches the caller
                // as an exception.
                this.GravarLogEvento(Evento.INSERIR);
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow; the type and stack trace are dropped.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes by keysExclusao when it has entries, then inserts each listed item, all in one
        /// transaction and without raising events. An empty Hashtable skips the delete, and an
        /// empty list inserts nothing.
        /// </summary>
        public void Inserir(List<AgenteFiscal> ListAgenteFiscal, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GIS);

            try
            {
                acessoDados.IniciarTransacao();
                
                //apaga os registros necessários
                if (keysExclusao.Count > 0)
                {
                    foreach (object nome in keysExclusao.Keys)
                    {
                        // Keys become @-prefixed parameter names and values are sent as their
                        // ToString, so key "nu_cnpj" gives @nu_cnpj. A null value throws.
                        acessoDados._ixvivexAddParametro("@" + nome.ToString(), keysExclusao[nome].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Agente_fiscal"); 
                }

                for (int i = 0; i < ListAgenteFiscal.Count; i++)
                {
                    // Reset per item so parameters from the delete or the previous item are not
                    // sent again.
                    acessoDados.Parametros.Clear();

                    // Only the four descriptive values are copied and sent. No @sq_agentefiscal
                    // parameter is added, and sqAgentefiscal keeps whatever value it had before
                    // the loop.
                    this.nuCnpj = ListAgenteFiscal[i].NuCnpj;
                    this.nmAgentefiscal = ListAgenteFiscal[i].NmAgentefiscal;
                    this.nuCpf = ListAgenteFiscal[i].NuCpf;
                    this.nuMatricula = ListAgenteFiscal[i].NuMatricula;

                  acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                  acessoDados._ixvivexAddParametro("@nm_agentefiscal", SqlDbType.VarChar, nmAgentefiscal);
                    acessoDados._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
                    acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Agente_fiscal");
            
                    // Logged per item, before FinalizarTransacao.
                    this.GravarLogEvento(Evento.INSERIR);

                }

                acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Descrição: Esse método atualiza um registro da tabela Agente fiscal 
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Parameterless constructor, no transaction, no Parametros.Clear and no
                // FecharConexao here. The int sequence is sent as SmallInt along with the other
                // four fields.
                clsAcessoDados d = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
               d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@sq_agentefiscal", SqlDbType.SmallInt, sqAgentefiscal);
                d._ixvivexAddParametro("@nm_agentefiscal", SqlDbType.VarChar, nmAgentefiscal);
                d._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
                d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);

                d._ixvivexExecProcedure("dbo.pa_Agente_fiscal");

                this.GravarLogEvento(Evento.ALTERAR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Descrição: Esse método exclui um registro na tabela Agente fiscal 
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends the sequence and nu_cnpj to pe_Agente_fiscal, the same procedure the list
                // Inserir uses with its keysExclusao parameters.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@sq_agentefiscal", SqlDbType.SmallInt, sqAgentefiscal);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                acessoDados._ixvivexExecProcedure("dbo.pe_Agente_fiscal");

                this.GravarLogEvento(Evento.EXCLUIR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item by nu_cnpj and SqAgentefiscal in one transaction and logs each one.
        /// Afterwards this instance holds the last item's two key values.
        /// </summary>
        public void Excluir(List<AgenteFiscal> ListAgenteFiscal)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GIS);

            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListAgenteFiscal.Count; i++)
                {
                    acessoDados.Parametros.Clear();

                    this.nuCnpj = ListAgenteFiscal[i].NuCnpj;
                    this.sqAgentefiscal = ListAgenteFiscal[i].SqAgentefiscal;

                   acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                  acessoDados._ixvivexAddParametro("@sq_agentefiscal", SqlDbType.SmallInt, sqAgentefiscal);

                    acessoDados._ixvivexExecProcedure("dbo.pe_Agente_fiscal");

                    this.GravarLogEvento(Evento.EXCLUIR);
                    
                }

                acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        #endregion

        #region "Métodos da classe que envolvem Consultas ao Banco de Dados"

        /// <summary>
        /// Decription: Esse método verifica se a chave primária da tabela está cadastrada   
        /// </summary>  
        public static bool Existe(Hashtable keys)
        {
            bool result = false;
            // An empty Hashtable returns false with no database call.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object nome in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + nome.ToString(), keys[nome].ToString());
                }

                // The return value is registered before execution so it can be read afterwards.
                // The result is true only when its text is exactly "1".
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Agente_fiscal_Existe");

                result = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return result;
        }

        /// <summary>
        /// Descrição: Esse método lista os registros da tabela Agente fiscal com base no parâmetro busca  
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // A fresh clsAcessoDados is created on each call; the static queries do not use
                // AcessoDados.
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Agente_fiscal");
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Filters follow @busca with the same @-prefix mapping; a null keys argument
                // throws here.
                foreach (object nome in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + nome.ToString(), keys[nome].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Agente_fiscal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader goes straight to the caller, who must consume and dispose it; nothing
                // here closes it.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Agente_fiscal");
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object nome in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + nome.ToString(), keys[nome].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Agente_fiscal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        #endregion
    }

}
