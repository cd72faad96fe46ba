/*
 * Reads and writes ContadorMunicipio records through stored procedures, using the clsAcessoDados
 * helper for parameters, execution and transactions. An instance holds one record in its fields.
 * Insert, update and delete either work on those fields or loop over a list, copying each row's
 * values into this same instance before sending them. Insert and list-delete paths open a
 * transaction, run the procedures, finalize the transaction and close the connection in a finally
 * block. The insert events hand handlers that same data-access object mid-transaction, and every
 * write path logs through the Dominus log. Static methods check whether a record exists and run
 * searches without any instance state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Each instance is one record whose fields feed the procedure parameters directly. Every
    /// string setter stores null for null or "" and the trimmed text otherwise.
    /// </summary>
    public class ContadorMunicipio
    {
        // Declaração do Método e sua assinatura, que serão recebidos no parametro EventHandler
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContadorMunicipio c);

        // Create um evento, basicamente é como voce informa ao codigo que esta executando a operação de insert,
        // que existe um método que poderá ser chamado, neste caso, antes do insert ser feito.
        public event AntesDeInserirEventHandler AntesDeInserir;

        // Declaração do Método e sua assinatura, que serão recebidos no parametro EventHandler
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContadorMunicipio c);

        // Create um evento, basicamente é como voce informa ao codigo que esta executando a operação de insert,
        // que existe um método que poderá ser chamado, neste caso, depois do insert ser feito.
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        // Nomes das chaves primárias utilizadas no DataSource que será gerado
        string[] keysName = new string[] { "sq_contador", "nu_cnpj" };

        // AcessoDados para atualizações de tabelas não cadastrais
        _ixvivex.Dados.clsAcessoDados acessoDados = null;
        /// <summary>
        /// When set, the write methods use this object instead of building their own, so they can
        /// run on a connection the caller already holds. Inserir and both list methods still call
        /// FecharConexao on it in their finally blocks.
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { acessoDados = value; }
        }

        string nmContador = null;
        public string NmContador
        {
            get { return this.nmContador; }
            // The emptiness test runs before Trim, so "  Ana " is stored as "Ana" but "   " is
            // stored as "" rather than null. The same rule applies to every string property below.
            set { nmContador = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        int sqContador;
        /// <summary>
        /// Marked as a key together with NuCnpj. It is filled by the single-record Inserir from the
        /// procedure's output parameter and sent as input by Atualizar and Excluir.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey]
        public int SqContador
        {
            get { return this.sqContador; }
            set { sqContador = value; }
        }
        
        string nuCpfcnpjcontador = null;
        public string NuCpfcnpjcontador
        {
            get { return this.nuCpfcnpjcontador; }
            set { nuCpfcnpjcontador = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string dsLogradouro = null;
        public string DsLogradouro
        {
            get { return this.dsLogradouro; }
            set { dsLogradouro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string dsBairro = null;
        public string DsBairro
        {
            get { return this.dsBairro; }
            set { dsBairro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string nuLogradouro = null;
        public string NuLogradouro
        {
            get { return this.nuLogradouro; }
            set { nuLogradouro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string nuCep = null;
        public string NuCep
        {
            get { return this.nuCep; }
            set { nuCep = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string dsComplemento = null;
        public string DsComplemento
        {
            get { return this.dsComplemento; }
            set { dsComplemento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string dsEmail = null;
        public string DsEmail
        {
            get { return this.dsEmail; }
            set { dsEmail = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string nuTelefone = null;
        public string NuTelefone
        {
            get { return this.nuTelefone; }
            set { nuTelefone = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string cdMunicipio = null;
        public string CdMunicipio
        {
            get { return this.cdMunicipio; }
            set { cdMunicipio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string nuCnpj = null;
        /// <summary>
        /// Second key attribute. With SqContador it forms the pair that Excluir sends to identify
        /// the row.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string nuCrc = null;
        public string NuCrc
        {
            get { return this.nuCrc; }
            set { nuCrc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        string ufCrc = null;
        public string UfCrc
        {
            get { return this.ufCrc; }
            set { ufCrc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        #region Operações de Gravação

        /// <summary>
        /// Log receives this instance, so it sees the current field values. Inside the list loops,
        /// those are the values of the row just copied in.
        /// </summary>
        void GravarLogEvento(_ixvivex.Dominus.Evento evento)
		{
			// Grava a operação no Dominus
			_ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
			log.Gravar(evento);
		}

        /// <summary>
        /// Runs in this order: start transaction, AntesDeInserir, build parameters, run the insert
        /// procedure, read the generated number, DepoisDeInserir, finalize, log. Both events are
        /// raised only when a handler is attached.
        /// </summary>
        public void Inserir()
        {
            // Abre conexao com Acesso a Dados
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao)));

            try
            {
                // The transaction starts before AntesDeInserir so that any work a handler does
                // with D belongs to the same transaction as the insert.
                D.IniciarTransacao();

                // Gerando o evento para o Insert
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clears any parameters left on D, including ones a handler may have added, so the
                // procedure receives only the list built below.
                D.Parametros.Clear();

                // Output parameter for the generated number. Size 2 matches the two-byte SmallInt
                // type.
                D._ixvivexAddParametro("@sq_contador",          SqlDbType.SmallInt, System.Data.ParameterDirection.Output);
                D.Parametros["@sq_contador"].Size = 2;
                D._ixvivexAddParametro("@nm_contador",          SqlDbType.VarChar,  nmContador);
                D._ixvivexAddParametro("@nu_cpfcnpjcontador",   SqlDbType.VarChar,  nuCpfcnpjcontador);
                D._ixvivexAddParametro("@ds_logradouro",        SqlDbType.VarChar,  dsLogradouro);
                D._ixvivexAddParametro("@ds_bairro",            SqlDbType.VarChar,  dsBairro);
                D._ixvivexAddParametro("@nu_logradouro",        SqlDbType.VarChar,  nuLogradouro);
                D._ixvivexAddParametro("@nu_cep",               SqlDbType.VarChar,  nuCep);
                D._ixvivexAddParametro("@ds_complemento",       SqlDbType.VarChar,  dsComplemento);
                D._ixvivexAddParametro("@ds_email",             SqlDbType.VarChar,  dsEmail);
                D._ixvivexAddParametro("@nu_telefone",          SqlDbType.VarChar,  nuTelefone);
                D._ixvivexAddParametro("@cd_municipio",         SqlDbType.VarChar,  cdMunicipio);
                D._ixvivexAddParametro("@nu_cnpj",              SqlDbType.VarChar,  nuCnpj);
                D._ixvivexAddParametro("@nu_crc",               SqlDbType.VarChar,  nuCrc);
                // The only Char-typed parameter. The other text fields go as VarChar.
                D._ixvivexAddParametro("@uf_crc",               SqlDbType.Char,     ufCrc);
                
                D._ixvivexExecProcedure("dbo.pi_Contador_municipio");

                // Reads the output through its string form. For example, 7 becomes "7" and then 7
                // is stored in sqContador, where later Atualizar or Excluir calls will use it.
                this.sqContador = Convert.ToInt32(D.Parametros["@sq_contador"].Value.ToString());

                // Gerando o evento para o Insert
                if (DepoisDeInserir != null)
                {
                    // Raised before FinalizarTransacao, so the handler already sees the new
                    // SqContador and its writes through D join the same transaction.
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();

                // Logging runs after the transaction is finalized. If logging throws, the catch
                // still reports an exception even though the insert has been kept.
                GravarLogEvento(_ixvivex.Dominus.Evento.Incluir);

            }
            catch (Exception Global)
            {
                // Rethrows a plain Exception carrying only the message, so callers lose the
                // original exception type and stack trace. Every catch in this class does the
                // same.
                throw new Exception(Global.Message);
            }
            finally
            {
                // Runs on success and on failure, and it also closes an object supplied through
                // AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes first and then inserts every list item, all inside one transaction. A
        /// null keysExclusao fails on Count and surfaces through the catch.
        /// </summary>
        public void Inserir(List<ContadorMunicipio> ListContadorMunicipio, Hashtable keysExclusao)
        {
            // Abre conexao com Acesso a Dados
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao)));

            try
            {
                D.IniciarTransacao();

                // An empty Hashtable skips the delete step entirely, so the list is only appended.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter named "@" plus the key. For
                        // example, key "nu_cnpj" with value 123 is sent as @nu_cnpj = "123".
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Contador_municipio");
                }

                for (int i = 0; i < ListContadorMunicipio.Count; i++)
                {

                    // Clearing here drops the delete parameters and the previous row's parameters
                    // before each insert call.
                    D.Parametros.Clear();

                    // Copies straight into the fields, bypassing the setters. The values were
                    // already normalized by each row's own setters. After the loop, this instance
                    // holds the last row's values.
                    nmContador = ListContadorMunicipio[i].NmContador;
                    nuCpfcnpjcontador = ListContadorMunicipio[i].NuCpfcnpjcontador;
                    dsLogradouro = ListContadorMunicipio[i].DsLogradouro;
                    dsBairro = ListContadorMunicipio[i].DsBairro;
                    nuLogradouro = ListContadorMunicipio[i].NuLogradouro;
                    nuCep = ListContadorMunicipio[i].NuCep;
                    dsComplemento = ListContadorMunicipio[i].DsComplemento;
                    dsEmail = ListContadorMunicipio[i].DsEmail;
                    nuTelefone = ListContadorMunicipio[i].NuTelefone;
                    cdMunicipio = ListContadorMunicipio[i].CdMunicipio;
                    nuCnpj = ListContadorMunicipio[i].NuCnpj;
                    nuCrc = ListContadorMunicipio[i].NuCrc;
                    ufCrc = ListContadorMunicipio[i].UfCrc;

                    // The output parameter is declared as in the single insert, but it is not read
                    // in this loop. Neither the list items nor this instance receive the generated
                    // numbers.
                    D._ixvivexAddParametro("@sq_contador",          SqlDbType.SmallInt, System.Data.ParameterDirection.Output);
                    D.Parametros["@sq_contador"].Size = 2;
                    D._ixvivexAddParametro("@nm_contador",          SqlDbType.VarChar,  nmContador);
                    D._ixvivexAddParametro("@nu_cpfcnpjcontador",   SqlDbType.VarChar,  nuCpfcnpjcontador);
                    D._ixvivexAddParametro("@ds_logradouro",        SqlDbType.VarChar,  dsLogradouro);
                    D._ixvivexAddParametro("@ds_bairro",            SqlDbType.VarChar,  dsBairro);
                    D._ixvivexAddParametro("@nu_logradouro",        SqlDbType.VarChar,  nuLogradouro);
                    D._ixvivexAddParametro("@nu_cep",               SqlDbType.VarChar,  nuCep);
                    D._ixvivexAddParametro("@ds_complemento",       SqlDbType.VarChar,  dsComplemento);
                    D._ixvivexAddParametro("@ds_email",             SqlDbType.VarChar,  dsEmail);
                    D._ixvivexAddParametro("@nu_telefone",          SqlDbType.VarChar,  nuTelefone);
                    D._ixvivexAddParametro("@cd_municipio",         SqlDbType.VarChar,  cdMunicipio);
                    D._ixvivexAddParametro("@nu_cnpj",              SqlDbType.VarChar,  nuCnpj);
                    D._ixvivexAddParametro("@nu_crc",               SqlDbType.VarChar,  nuCrc);
                    D._ixvivexAddParametro("@uf_crc",               SqlDbType.Char,     ufCrc);
                    
                    D._ixvivexExecProcedure("dbo.pi_Contador_municipio"); 

                    // Logs once per row while the transaction is still open, with this instance
                    // carrying that row's values.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Incluir);
                }

                // Reached only after every row succeeded. Any failing row jumps to the catch
                // without reaching this call.
                D.FinalizarTransacao();
            }
            catch (Exception Global)
            {
                throw new Exception(Global.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field, including sqContador, as input to the update procedure. It opens no
        /// transaction and does not close the connection itself.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Uses the parameterless constructor when no data-access object has been supplied.
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());

                D._ixvivexAddParametro("@nm_contador",          SqlDbType.VarChar,  nmContador);
                D._ixvivexAddParametro("@sq_contador",          SqlDbType.SmallInt, sqContador);
                D._ixvivexAddParametro("@nu_cpfcnpjcontador",   SqlDbType.VarChar,  nuCpfcnpjcontador);
                D._ixvivexAddParametro("@ds_logradouro",        SqlDbType.VarChar,  dsLogradouro);
                D._ixvivexAddParametro("@ds_bairro",            SqlDbType.VarChar,  dsBairro);
                D._ixvivexAddParametro("@nu_logradouro",        SqlDbType.VarChar,  nuLogradouro);
                D._ixvivexAddParametro("@nu_cep",               SqlDbType.VarChar,  nuCep);
                D._ixvivexAddParametro("@ds_complemento",       SqlDbType.VarChar,  dsComplemento);
                D._ixvivexAddParametro("@ds_email",             SqlDbType.VarChar,  dsEmail);
                D._ixvivexAddParametro("@nu_telefone",          SqlDbType.VarChar,  nuTelefone);
                D._ixvivexAddParametro("@cd_municipio",         SqlDbType.VarChar,  cdMunicipio);
                D._ixvivexAddParametro("@nu_cnpj",              SqlDbType.VarChar,  nuCnpj);
                D._ixvivexAddParametro("@nu_crc",               SqlDbType.VarChar,  nuCrc);
                D._ixvivexAddParametro("@uf_crc",               SqlDbType.Char,     ufCrc);

                D._ixvivexExecProcedure("dbo.pa_Contador_municipio");

                // Recorded as Alterar only after the procedure returns without throwing.
                GravarLogEvento(_ixvivex.Dominus.Evento.Alterar);
            }
            catch (Exception Global)
            {
                throw new Exception(Global.Message);
            }
        }

        // Métodos de Delecao

        public void Excluir()
        {
            // Identifies the row by the two key fields, sqContador and nuCnpj. The other fields
            // are not sent.
            try
            {
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());

                D._ixvivexAddParametro("@sq_contador",         SqlDbType.SmallInt, sqContador);
                D._ixvivexAddParametro("@nu_cnpj",             SqlDbType.VarChar,  nuCnpj);
                
                D._ixvivexExecProcedure("dbo.pe_Contador_municipio");

                // A delete is logged with the Desativar event.
                GravarLogEvento(_ixvivex.Dominus.Evento.Desativar);
            }
            catch (Exception Global)
            {
                throw new Exception(Global.Message);
            }
        }

        /// <summary>
        /// Deletes each list item by its key pair inside one transaction, logging per row and
        /// finalizing only after the whole list has been processed.
        /// </summary>
        public void Excluir(List<ContadorMunicipio> ListContadorMunicipio)
        {
            // Abre conexao com Acesso a Dados
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao)));

            try
            {
                // Inicia a transação
                D.IniciarTransacao();

                for (int i = 0; i < ListContadorMunicipio.Count; i++)
                {
                    // Removes the previous row's key parameters so each delete call gets exactly
                    // two parameters.
                    D.Parametros.Clear();

                    // Copies the row's keys into this instance so both the parameters and the
                    // per-row log reflect that row. After the loop, the instance keeps the last
                    // row's keys.
                    nuCnpj = ListContadorMunicipio[i].NuCnpj;
                    sqContador = ListContadorMunicipio[i].SqContador;

                    D._ixvivexAddParametro("@sq_contador",      SqlDbType.SmallInt,  sqContador);
                    D._ixvivexAddParametro("@nu_cnpj",          SqlDbType.VarChar,   nuCnpj);

                    D._ixvivexExecProcedure("dbo.pe_Contador_municipio");

                    GravarLogEvento(_ixvivex.Dominus.Evento.Desativar);
                }

                // Finaliza transação
                D.FinalizarTransacao();
            }
            catch (Exception Global)
            {
                throw new Exception(Global.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        #endregion

        #region Métodos de Suporte

        /// <summary>
        /// Asks the existence procedure whether a record matches the given key/value pairs. An
        /// empty Hashtable returns false without touching the database. There is no catch, so
        /// database errors reach the caller with their original type.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Every key becomes an "@"-prefixed string parameter, as in the other
                    // Hashtable-driven methods.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return code is captured through a Bit parameter with ReturnValue
                // direction.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Contador_municipio_Existe");

                // Only a value whose text is "1" counts as existing. For example, a return of 0
                // gives "0", which yields false.
                existe = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return existe;
        }

        #endregion

        #region Métodos de Consulta

        public static DataTable Consultar(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Contador_municipio");
            }
            catch (Exception Global)
            {
                throw new Exception(Global.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Contador_municipio");
            }
            catch (Exception Global)
            {
                throw new Exception(Global.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader instead of a table. A SqlDataReader keeps its connection busy
        /// until the caller reads and closes it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Contador_municipio");
            }
            catch (Exception Global)
            {
                throw new Exception(Global.Message);
            }
        }

        /// <summary>
        /// Reader form of the filtered query, with the same parameter rules as the DataTable
        /// overload.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Contador_municipio");
            }
            catch (Exception Global)
            {
                throw new Exception(Global.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterContadorMunicipio");
            }
            catch (Exception Global)
            {
                throw new Exception(Global.Message);
            }
        }

        #endregion
    }
}
