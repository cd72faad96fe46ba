/*
 * Maps one Agencia record, identified by the three key values nu_cnpj, cd_banco and cd_agencia, to
 * stored procedure calls through clsAcessoDados: pi_Agencia inserts, pa_Agencia updates,
 * pe_Agencia deletes, and the pc_ and pd_ procedures query. Instance methods send the private
 * fields as parameters, so callers set the properties first, or the list overloads copy each item
 * into those fields. A shared clsAcessoDados can be handed in through AcessoDados. The inserts and
 * the list delete run inside a transaction and close the connection when done; Atualizar, Excluir
 * and the static queries do neither here. Each write method except SalvarNosFundos then records an
 * Evento through Log.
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
    public class Agencia
    {
       #region "Delegates Eventos da Classe"

        /// <summary>
        /// Handlers receive the clsAcessoDados used by Inserir, after IniciarTransacao has been
        /// called on it, plus the instance being inserted. Only the single-record Inserir raises
        /// these events.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Agencia a);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Agencia a);

        #endregion

        #region "Definição dos Eventos da Classe"

        /// <summary>
        /// AntesDeInserir runs before the parameter list is cleared, so any parameters a handler
        /// leaves behind are discarded. DepoisDeInserir runs after pi_Agencia and before
        /// FinalizarTransacao.
        /// </summary>
        public  event AntesDeInserirEventHandler AntesDeInserir;
        public  event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region "Declaração de Propriedades Internas"

        private string[] keysName = { "nu_cnpj", "cd_banco", "cd_agencia" };
        /// <summary>
        /// Optional shared data access object; when it is null each method builds its own. The
        /// Inserir overloads and Excluir(list) build one on the GIS connection, while Atualizar and
        /// the single Excluir use the parameterless constructor. The static methods never read it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string cdBanco = null;
        private string cdAgencia = null;
        private string nmAgencia = null;
        private string nuTelefone = null;
        private string nuFax = null;
        private string dsEmail = null;
        private string nmPessoacontato = null;
        private string dtAnomes = null;
        private DateTime? dtDesativacao = null;

        #endregion

        #region "Encapsulamento das Propriedades Internas"

        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        /// <summary>  
        /// Decription: Essa propriedade está marcada como chave primária da tabela Agencia  
        /// </summary>  
        /// <Type>string</Type>  
        /// <DataBaseField>nu_cnpj</DataBaseField>  
        /// <PrimaryKey>true</PrimaryKey> 
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Null or empty becomes null, and anything else is trimmed: " 0001 " is stored as
            // "0001". A value of only spaces is not empty, so it ends up as "" rather than null.
            // The other string setters follow the same rule.
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>  
        /// Decription: Essa propriedade está marcada como chave primária da tabela Agencia  
        /// </summary>  
        /// <Type>string</Type>  
        /// <DataBaseField>cd_banco</DataBaseField>  
        /// <PrimaryKey>true</PrimaryKey> 
        [PrimaryKey]
        public string CdBanco
        {
            get { return this.cdBanco; }
            set { this.cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>  
        /// Decription: Essa propriedade está marcada como chave primária da tabela Agencia  
        /// </summary>  
        /// <Type>string</Type>  
        /// <DataBaseField>cd_agencia</DataBaseField>  
        /// <PrimaryKey>true</PrimaryKey> 
        [PrimaryKey]
        public string CdAgencia
        {
            get { return this.cdAgencia; }
            set { this.cdAgencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmAgencia
        {
            get { return this.nmAgencia; }
            set { this.nmAgencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuTelefone
        {
            get { return this.nuTelefone; }
            set { this.nuTelefone = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuFax
        {
            get { return this.nuFax; }
            set { this.nuFax = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsEmail
        {
            get { return this.dsEmail; }
            set { this.dsEmail = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmPessoacontato
        {
            get { return this.nmPessoacontato; }
            set { this.nmPessoacontato = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtAnomes
        {
            get { return this.dtAnomes; }
            set { this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public DateTime? DtDesativacao
        {
            get { return this.dtDesativacao; }
            set { this.dtDesativacao = value; }
        }

        #endregion

        #region "Métodos de persistência da classe"

        /// <summary>
        /// Builds a Log around this instance at the moment of the call, so in the list overloads
        /// the Log is created while the fields hold the current item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            //grava o evento no sistema
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Descrição: Esse método insere um registro na tabela Agencia 
        /// </summary>
        public void Inserir()
        {
            // A caller-supplied AcessoDados is reused, but the finally block still calls
            // FecharConexao on it.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GIS);

            try
            {
                acessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(acessoDados, this);

                // Clears anything left on the parameter list, including parameters a handler
                // added, before the insert's own ten are added.
                acessoDados.Parametros.Clear();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                acessoDados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                acessoDados._ixvivexAddParametro("@nm_agencia", SqlDbType.VarChar, nmAgencia);
                acessoDados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                acessoDados._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                acessoDados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                acessoDados._ixvivexAddParametro("@nm_pessoacontato", SqlDbType.VarChar, nmPessoacontato);
                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                acessoDados._ixvivexExecProcedure("dbo.pi_Agencia");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDados, this);

                acessoDados.FinalizarTransacao();

                // Logged only after FinalizarTransacao, so if Log fails the caller receives an
                // exception even though FinalizarTransacao has already run.
                this.GravarLogEvento(Evento.INSERIR);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message; the original type,
                // inner exception and stack trace are not kept, so callers can only catch
                // Exception. The other methods follow the same pattern.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes by keysExclusao first when it has entries, then inserts each item of ListAgencia
        /// with pi_Agencia, all in one transaction and without raising events. With an empty list
        /// and some keys it only deletes, and an empty Hashtable skips the delete. A null argument
        /// fails and surfaces as a plain Exception.
        /// </summary>
        public void Inserir(List<Agencia> ListAgencia, Hashtable keysExclusao)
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
                        // Each Hashtable key becomes a parameter name prefixed with @, and each
                        // value is sent as its ToString: key "cd_banco" with value 1 gives
                        // @cd_banco = "1". A null value throws here.
                        acessoDados._ixvivexAddParametro("@" + nome.ToString(), keysExclusao[nome].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Agencia"); 
                }

                for (int i = 0; i < ListAgencia.Count; i++)
                {
                    // Reset per item so each pi_Agencia call sees only this item's ten parameters,
                    // and the delete parameters from above are gone.
                    acessoDados.Parametros.Clear();

                    // Copies the item into this instance's fields, bypassing the setters; after
                    // the loop this instance holds the last item's values.
                    this.nuCnpj = ListAgencia[i].NuCnpj;
                    this.cdBanco = ListAgencia[i].CdBanco;
                    this.cdAgencia = ListAgencia[i].CdAgencia;
                    this.nmAgencia = ListAgencia[i].NmAgencia;
                    this.nuTelefone = ListAgencia[i].NuTelefone;
                    this.nuFax = ListAgencia[i].NuFax;
                    this.dsEmail = ListAgencia[i].DsEmail;
                    this.nmPessoacontato = ListAgencia[i].NmPessoacontato;
                    this.dtAnomes = ListAgencia[i].DtAnomes;
                    this.dtDesativacao = ListAgencia[i].DtDesativacao;

                  acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                  acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                  acessoDados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                  acessoDados._ixvivexAddParametro("@nm_agencia", SqlDbType.VarChar, nmAgencia);
                  acessoDados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                  acessoDados._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                  acessoDados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                  acessoDados._ixvivexAddParametro("@nm_pessoacontato", SqlDbType.VarChar, nmPessoacontato);
                  acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                  acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Agencia");
            
                    // Logged per item inside the transaction, before FinalizarTransacao, unlike
                    // the single Inserir.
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
        /// Descrição: Esse método atualiza um registro da tabela Agencia 
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Uses the parameterless constructor, opens no transaction, does not clear
                // Parametros and does not close the connection here. All ten fields are sent, the
                // three key fields included.
                clsAcessoDados d = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
               d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
               d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
               d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                d._ixvivexAddParametro("@nm_agencia", SqlDbType.VarChar, nmAgencia);
                d._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                d._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                d._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                d._ixvivexAddParametro("@nm_pessoacontato", SqlDbType.VarChar, nmPessoacontato);
                d._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                d._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                d._ixvivexExecProcedure("dbo.pa_Agencia");

                this.GravarLogEvento(Evento.ALTERAR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Descrição: Esse método exclui um registro na tabela Agencia 
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends only the three key fields to pe_Agencia, the same procedure the list
                // Inserir calls with its keysExclusao parameters.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                acessoDados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);

                acessoDados._ixvivexExecProcedure("dbo.pe_Agencia");

                this.GravarLogEvento(Evento.EXCLUIR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its three key values in a single transaction and logs EXCLUIR per
        /// item. An empty list only starts and finalises the transaction.
        /// </summary>
        public void Excluir(List<Agencia> ListAgencia)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GIS);

            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListAgencia.Count; i++)
                {
                    acessoDados.Parametros.Clear();

                    this.nuCnpj = ListAgencia[i].NuCnpj;
                    this.cdBanco = ListAgencia[i].CdBanco;
                    this.cdAgencia = ListAgencia[i].CdAgencia;

                   acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                   acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                   acessoDados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);

                    acessoDados._ixvivexExecProcedure("dbo.pe_Agencia");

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
            // An empty Hashtable returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object nome in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + nome.ToString(), keys[nome].ToString());
                }

                // The return value is registered as a bit under the name ReturnValue before
                // execution, so it can be read back afterwards.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Agencia_Existe");

                // True only when the returned value's text is exactly "1"; any other text gives
                // false.
                result = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return result;
        }

        /// <summary>
        /// Descrição: Esse método lista os registros da tabela Agencia com base no parâmetro busca  
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Always opens a fresh clsAcessoDados and ignores any AcessoDados. The busca text
                // is sent as @busca, and the rows come back as a DataTable.
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Agencia");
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
                // Extra filters are appended after @busca using the same key-to-@name mapping as
                // Existe; a null keys argument fails here.
                foreach (object nome in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + nome.ToString(), keys[nome].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Agencia");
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
                // Hands the SqlDataReader straight to the caller, who must read and dispose it;
                // nothing here closes it.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Agencia");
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
                return acessoDados._ixvivexGetDataReader("dbo.pc_Agencia");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Same parameters as Consultar(busca, keys), but reads from pd_ConsAgencia instead of
        /// pc_Agencia.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object nome in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + nome.ToString(), keys[nome].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsAgencia");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the three key fields to pd_SalvarAgenciasNosFundos on a fresh clsAcessoDados,
        /// ignoring AcessoDados. No transaction is started here and no event is logged.
        /// </summary>
        public void SalvarNosFundos()
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                acessoDados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);

                acessoDados._ixvivexExecProcedure("dbo.pd_SalvarAgenciasNosFundos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }

}
