/*
 * Maps one row of the Usuario_fornecedor table onto an object and moves it to and from SQL Server
 * through clsAcessoDados, always by calling stored procedures. Instance methods read the private
 * fields, which the string setters trim, and send them as named parameters. Static methods build a
 * fresh clsAcessoDados and turn each Hashtable entry into an "@"-prefixed parameter. The list
 * overloads of Inserir and Excluir copy each element's values into this instance's fields before
 * sending them, so after a batch call the instance holds the values of the last element processed.
 * Failures are rethrown as a plain Exception carrying only the original message.
 */
#pragma warning disable
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public class UsuarioFornecedor
    {
        #region Delegates

        /// <summary>
        /// Handlers receive the same clsAcessoDados that Inserir is using, after its transaction
        /// has started, so any command a handler runs through D takes part in that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, UsuarioFornecedor u);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, UsuarioFornecedor u);

        #endregion
        #region Propriedades

        string[] keysName = new string[3] { "nu_cnpj", "nu_cnpjCpfForneCredor", "nu_cpf" };
        /// <summary>
        /// When set through AcessoDados, this access object is reused by the instance methods other
        /// than AtualizarStatus; when null, each of those calls creates its own clsAcessoDados.
        /// Both Inserir overloads and the list Excluir call FecharConexao on it in their finally
        /// blocks, whichever object was used.
        /// </summary>
        clsAcessoDados acessoDados = null;
        string nuCnpj = null;
        string nuCnpjcpffornecredor = null;
        string nuCpf = null;
        string nmUsuario = null;
        string tpSexo = null;
        string nuTelefone = null;
        string nuRg = null;
        string sgOrgexped = null;
        DateTime? dtEmissaorg = null;
        string dsEmail = null;
        string dsSenha = null;
        DateTime? dtNascimento = null;
        bool flAtivo = false;
        DateTime? dtAprovacao = null;
        DateTime? dtReprovacao = null;
        string dsMotivoreprovacao = null;
        string nuCpfaprovacaoreprovacao = null;
        string nuHash = null;
        /// <summary>
        /// The fields from here to dsUrlLogomarca are only read and written through their
        /// properties; none of the persistence methods below sends them as parameters.
        /// </summary>
        string nmUnidGestora = null;
        string dsTituloMensagem = null;
        string dtMensagemExtenso = null;
        string dsTextoMensagem = null;
        string dsExibirPosicaoFila = null;
        string dsExibirBotao = null;
        string dsBotao = null;
        string dsLinkBotao = null;
        string dsUrlLogomarca = null;
        #endregion
        #region Eventos

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion
        #region Métodos construtores

        /// <summary>
        /// Lets a caller supply the clsAcessoDados to use. Inserir passes this object to its event
        /// handlers, so setting it lets several objects share one connection.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        #endregion
        #region Métodos Públicos
        /// <summary>
        /// The three PrimaryKey properties are the values that Excluir sends to
        /// dbo.pe_Usuario_fornecedor to identify a row.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Empty or null input is stored as null. Other input is trimmed: "  12345 " becomes
            // "12345". Whitespace-only input such as "   " is not empty, so it passes the test and
            // is stored as "", not null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string NuCpf
        {
            get { return nuCpf; }
            set { nuCpf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NmUsuario
        {
            get { return nmUsuario; }
            set { nmUsuario = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string TpSexo
        {
            get { return tpSexo; }
            set { tpSexo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NuRg
        {
            get { return nuRg; }
            set { nuRg = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string SgOrgexped
        {
            get { return sgOrgexped; }
            set { sgOrgexped = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Date properties keep the value exactly as given, with no trimming or conversion; null is
        /// kept as null.
        /// </summary>
        public DateTime? DtEmissaorg
        {
            get { return dtEmissaorg; }
            set { dtEmissaorg = value; }
        }
        public string DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string DsSenha
        {
            get { return dsSenha; }
            set { dsSenha = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public DateTime? DtNascimento
        {
            get { return dtNascimento; }
            set { dtNascimento = value; }
        }
        public bool FlAtivo
        {
            get { return flAtivo; }
            set { flAtivo = value; }
        }
        public DateTime? DtAprovacao
        {
            get { return dtAprovacao; }
            set { dtAprovacao = value; }
        }
        public DateTime? DtReprovacao
        {
            get { return dtReprovacao; }
            set { dtReprovacao = value; }
        }
        public string DsMotivoreprovacao
        {
            get { return dsMotivoreprovacao; }
            set { dsMotivoreprovacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NuCpfaprovacaoreprovacao
        {
            get { return nuCpfaprovacaoreprovacao; }
            set { nuCpfaprovacaoreprovacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NuHash
        {
            get { return nuHash; }
            set { nuHash = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NmUnidGestora
        {
            get { return nmUnidGestora; }
            set { nmUnidGestora = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsTituloMensagem
        {
            get { return dsTituloMensagem; }
            set { dsTituloMensagem = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtMensagemExtenso
        {
            get { return dtMensagemExtenso; }
            set { dtMensagemExtenso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsTextoMensagem
        {
            get { return dsTextoMensagem; }
            set { dsTextoMensagem = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsExibirPosicaoFila
        {
            get { return dsExibirPosicaoFila; }
            set { dsExibirPosicaoFila = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsExibirBotao
        {
            get { return dsExibirBotao; }
            set { dsExibirBotao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsBotao
        {
            get { return dsBotao; }
            set { dsBotao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsLinkBotao
        {
            get { return dsLinkBotao; }
            set { dsLinkBotao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsUrlLogomarca
        {
            get { return dsUrlLogomarca; }
            set { dsUrlLogomarca = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// The log is built from this instance, so it sees the field values current at the moment
        /// of the call. In the batch loops these are the values of the element just sent.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Insere um novo registro na tabela Usuario_fornecedor.
        /// </summary>
        public void Inserir()
        {
            // Reuses the injected access object when one is set, otherwise creates a private one
            // for this call.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                // The transaction opens before AntesDeInserir runs, so a handler's writes and the
                // insert commit together or not at all.
                D.IniciarTransacao();

                /// Dispara o evento AntesDeInserir se houver assinantes.
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                // Clears any parameters left on a shared or reused access object, including ones a
                // handler may have added, so only the eighteen below reach the procedure.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                // The key and CPF columns are sent as SqlDbType.Char, while the other text columns
                // are VarChar.
                D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
                D._ixvivexAddParametro("@nm_usuario", SqlDbType.VarChar, nmUsuario);
                D._ixvivexAddParametro("@tp_sexo", SqlDbType.Char, tpSexo);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                D._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, nuRg);
                D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, sgOrgexped);
                D._ixvivexAddParametro("@dt_emissaorg", SqlDbType.DateTime, dtEmissaorg);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                D._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, dsSenha);
                D._ixvivexAddParametro("@dt_nascimento", SqlDbType.DateTime, dtNascimento);
                D._ixvivexAddParametro("@fl_ativo", SqlDbType.Bit, flAtivo);
                D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, dtAprovacao);
                D._ixvivexAddParametro("@dt_reprovacao", SqlDbType.DateTime, dtReprovacao);
                D._ixvivexAddParametro("@ds_motivoreprovacao", SqlDbType.VarChar, dsMotivoreprovacao);
                D._ixvivexAddParametro("@nu_cpfaprovacaoreprovacao", SqlDbType.Char, nuCpfaprovacaoreprovacao);
                D._ixvivexAddParametro("@nu_hash", SqlDbType.VarChar, nuHash);

                // Runs the insert with all eighteen parameters. Dbo.pa_Usuario_fornecedor receives
                // the same eighteen names in Atualizar.
                D._ixvivexExecProcedure("dbo.pi_Usuario_fornecedor");

                /// Dispara o evento DepoisDeInserir se houver assinantes.

                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);
                // The commit comes after DepoisDeInserir, so an exception thrown by a handler
                // skips the commit and falls into the catch below. The log line after the commit
                // is written only when the commit itself succeeds.
                D.FinalizarTransacao();
                /// Grava a Log de Inserir este Usuario_fornecedor.

                GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Only the message text survives. The original exception type and stack trace are
                // not attached to the new exception.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection of an injected AcessoDados is
                // closed as well.
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Insere os Usuario_fornecedors da lista passada como parametro em uma unica transacao
        /// e, por fim, salva um registro de log para cada Usuario_fornecedor.
        /// </summary>
        /// <param name="ListUsuarioFornecedor"></param>
        /// <param name="keysExclusao"></param>
		public void Inserir(System.Collections.Generic.List<UsuarioFornecedor> ListUsuarioFornecedor,
            System.Collections.Hashtable keysExclusao)
        {
            // Runs the deletion and every insert on one access object inside one transaction.
            // AntesDeInserir and DepoisDeInserir are not raised here.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                int i;

                // The deletion runs only when keysExclusao has entries. An empty table skips it
                // and goes straight to the inserts.
                if (keysExclusao.Count > 0)
                {
                    // Each key becomes a parameter name and each value becomes its text. For
                    // example, {"nu_cnpj": "123"} sends @nu_cnpj = "123". A null value throws at
                    // ToString and ends the batch through the catch.
                    foreach (object item in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + item.ToString(),
                            keysExclusao[item].ToString());

                    // Dbo.pe_Usuario_fornecedor receives only the keys supplied, so which rows it
                    // removes depends on how many keys the caller passes.
                    D._ixvivexExecProcedure("dbo.pe_Usuario_fornecedor");
                }


                // With an empty list, only the optional deletion runs before the commit.
                for (i = 0; i < ListUsuarioFornecedor.Count; i++)
                {
                    // Clears the deletion keys on the first pass and the previous element's
                    // parameters on later passes.
                    D.Parametros.Clear();
                    // Copies the element into this instance's own fields instead of reading it
                    // directly, so the parameters below and the GravarLogEvento call both see the
                    // current element.
                    nuCnpj = ListUsuarioFornecedor[i].NuCnpj;
                    nuCnpjcpffornecredor = ListUsuarioFornecedor[i].NuCnpjcpffornecredor;
                    nuCpf = ListUsuarioFornecedor[i].NuCpf;
                    nmUsuario = ListUsuarioFornecedor[i].NmUsuario;
                    tpSexo = ListUsuarioFornecedor[i].TpSexo;
                    nuTelefone = ListUsuarioFornecedor[i].NuTelefone;
                    nuRg = ListUsuarioFornecedor[i].NuRg;
                    sgOrgexped = ListUsuarioFornecedor[i].SgOrgexped;
                    dtEmissaorg = ListUsuarioFornecedor[i].DtEmissaorg;
                    dsEmail = ListUsuarioFornecedor[i].DsEmail;
                    dsSenha = ListUsuarioFornecedor[i].DsSenha;
                    dtNascimento = ListUsuarioFornecedor[i].DtNascimento;
                    flAtivo = ListUsuarioFornecedor[i].FlAtivo;
                    dtAprovacao = ListUsuarioFornecedor[i].DtAprovacao;
                    dtReprovacao = ListUsuarioFornecedor[i].DtReprovacao;
                    dsMotivoreprovacao = ListUsuarioFornecedor[i].DsMotivoreprovacao;
                    nuCpfaprovacaoreprovacao = ListUsuarioFornecedor[i].NuCpfaprovacaoreprovacao;
                    nuHash = ListUsuarioFornecedor[i].NuHash;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
                    D._ixvivexAddParametro("@nm_usuario", SqlDbType.VarChar, nmUsuario);
                    D._ixvivexAddParametro("@tp_sexo", SqlDbType.Char, tpSexo);
                    D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                    D._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, nuRg);
                    D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, sgOrgexped);
                    D._ixvivexAddParametro("@dt_emissaorg", SqlDbType.DateTime, dtEmissaorg);
                    D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                    D._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, dsSenha);
                    D._ixvivexAddParametro("@dt_nascimento", SqlDbType.DateTime, dtNascimento);
                    D._ixvivexAddParametro("@fl_ativo", SqlDbType.Bit, flAtivo);
                    D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, dtAprovacao);
                    D._ixvivexAddParametro("@dt_reprovacao", SqlDbType.DateTime, dtReprovacao);
                    D._ixvivexAddParametro("@ds_motivoreprovacao", SqlDbType.VarChar, dsMotivoreprovacao);
                    D._ixvivexAddParametro("@nu_cpfaprovacaoreprovacao", SqlDbType.Char, nuCpfaprovacaoreprovacao);
                    D._ixvivexAddParametro("@nu_hash", SqlDbType.VarChar, nuHash);

                    // Each element is inserted with the same procedure and the same eighteen
                    // parameters as the single-row Inserir.
                    D._ixvivexExecProcedure("dbo.pi_Usuario_fornecedor");

                    // One Inserir log entry is written per element, inside the loop and before the
                    // transaction is committed.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
                }
                // The commit happens once, after the last element. A failure on any element leaves
                // the loop before this line is reached.
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Atualiza um registro na tabela Usuario_fornecedor.
        /// </summary>
        public void Atualizar()
        {
            // Sends every field, keys included, to dbo.pa_Usuario_fornecedor. Unlike Inserir, this
            // method does not start a transaction and does not close the connection itself.
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);
                D._ixvivexAddParametro("@nm_usuario", SqlDbType.VarChar, nmUsuario);
                D._ixvivexAddParametro("@tp_sexo", SqlDbType.Char, tpSexo);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                D._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, nuRg);
                D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, sgOrgexped);
                D._ixvivexAddParametro("@dt_emissaorg", SqlDbType.DateTime, dtEmissaorg);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                D._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, dsSenha);
                D._ixvivexAddParametro("@dt_nascimento", SqlDbType.DateTime, dtNascimento);
                D._ixvivexAddParametro("@fl_ativo", SqlDbType.Bit, flAtivo);
                D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, dtAprovacao);
                D._ixvivexAddParametro("@dt_reprovacao", SqlDbType.DateTime, dtReprovacao);
                D._ixvivexAddParametro("@ds_motivoreprovacao", SqlDbType.VarChar, dsMotivoreprovacao);
                D._ixvivexAddParametro("@nu_cpfaprovacaoreprovacao", SqlDbType.Char, nuCpfaprovacaoreprovacao);
                D._ixvivexAddParametro("@nu_hash", SqlDbType.VarChar, nuHash);

                D._ixvivexExecProcedure("dbo.pa_Usuario_fornecedor");

                // Writes an Alterar log entry only after the procedure returns without throwing.
                GravarLogEvento(_ixvivex.Dominus.Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deleta um registro da tabela Usuario_fornecedor.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends only the three key fields, so Excluir needs nothing else set on the
                // instance.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);

                D._ixvivexExecProcedure("dbo.pe_Usuario_fornecedor");

                // Writes an Excluir log entry only when the procedure did not throw.
                GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Deletes each element's row, one procedure call per element, inside a single transaction
        /// committed after the last one. An empty list commits without deleting anything.
        /// </summary>
        public void Excluir(System.Collections.Generic.List<UsuarioFornecedor> ListUsuarioFornecedor)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                int i;

                for (i = 0; i < ListUsuarioFornecedor.Count; i++)
                {
                    D.Parametros.Clear();

                    // The keys are copied into this instance's fields so that the log written for
                    // each element describes that element.
                    nuCnpj = ListUsuarioFornecedor[i].NuCnpj;
                    nuCnpjcpffornecredor = ListUsuarioFornecedor[i].NuCnpjcpffornecredor;
                    nuCpf = ListUsuarioFornecedor[i].NuCpf;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);

                    D._ixvivexExecProcedure("dbo.pe_Usuario_fornecedor");

                    GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Informa se existe ou náo um registro com as chaves passadas como parametro. 
        /// </summary>
        /// <param name="keys"></param>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            // Stays false when keys is empty, and in that case the database is not contacted.
            bool bReturn = false;

            if (keys.Count > 0)
            {
                // Static method, so it always builds its own access object and ignores any
                // AcessoDados set on an instance.
                clsAcessoDados D = new clsAcessoDados();

                // Each key becomes an "@"-prefixed parameter whose value is the entry's text, as
                // in the batch deletion.
                foreach (object item in keys.Keys)
                    D._ixvivexAddParametro("@" + item.ToString(),
                        keys[item].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit,
                    ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Usuario_fornecedor_Existe");
                // Returns true only when the text of the returned value is exactly "1". Any other
                // text gives false.
                bReturn = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return bReturn;
        }

        /// <summary>
        /// Retorna um DataTable de acordo com o filtro utilizado.
        /// </summary>
        /// <param name="busca"></param>
        /// <returns></returns>
        public static DataTable Consultar(string busca)
        {
            // Passes the search string as @busca to dbo.pc_Usuario_fornecedor and returns the
            // resulting table.
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Usuario_fornecedor");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object item in keys.Keys)
                    D._ixvivexAddParametro("@" + item.ToString(),
                        keys[item].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Usuario_fornecedor");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna um DataReader de acordo com o filtro utilizado.
        /// </summary>
        /// <param name="busca"></param>
        /// <returns></returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            // Calls the same procedure as Consultar(string). The two differ only in returning a
            // SqlDataReader from _ixvivexGetDataReader instead of a DataTable.
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Usuario_fornecedor");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object item in keys.Keys)
                    D._ixvivexAddParametro("@" + item.ToString(),
                        keys[item].ToString());

                return D._ixvivexGetDataReader("dbo.pc_Usuario_fornecedor");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna um DataTable com os dados do usuário
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static DataTable ConsultarUsuarioFornecedor(System.Collections.Hashtable keys)
        {
            // Uses only the supplied key parameters, with no @busca, against
            // dbo.pd_MunicipioOnline_Fornecedor_ObterUsuario.
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object item in keys.Keys)
                    D._ixvivexAddParametro("@" + item.ToString(),
                        keys[item].ToString());

                return D._ixvivexGetDataTable("dbo.pd_MunicipioOnline_Fornecedor_ObterUsuario");

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza o status da aprovacao e reprovacao do fornecedor e envia o email com o status para o proprietário da conta
        /// </summary>
        /// <param name="status"></param>
        /// <param name="dsHtmEmail"></param>
        public void AtualizarStatus(Status status, string dsHtmEmail)
        {
            // Always creates a new access object, so an injected AcessoDados is not used here. It
            // sends the three keys, the rejection reason, the approving or rejecting CPF, a status
            // flag and the email HTML, then reads two dates back into this instance.
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, nuCpf);

                D._ixvivexAddParametro("@ds_motivoReprovacao", SqlDbType.VarChar, dsMotivoreprovacao);
                // Here the CPF and reason parameters use mixed-case names (@ds_motivoReprovacao,
                // @nu_cpfAprovacaoReprovacao), and the CPF is typed VarChar rather than Char as in
                // Inserir.
                D._ixvivexAddParametro("@nu_cpfAprovacaoReprovacao", SqlDbType.VarChar, nuCpfaprovacaoreprovacao);

                // The flag is a bool: Status.Aprovado sends true and NãoAprovado sends false.
                D._ixvivexAddParametro("@fl_status", SqlDbType.VarChar, (status == UsuarioFornecedor.Status.Aprovado));

                D._ixvivexAddParametro("@ds_HtmlEmail", SqlDbType.VarChar, dsHtmEmail);

                // Registered as output parameters so that the procedure can return the approval
                // and rejection dates it records.
                D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, ParameterDirection.Output);
                D._ixvivexAddParametro("@dt_reprovacao", SqlDbType.DateTime, ParameterDirection.Output);

                D._ixvivexExecProcedure("dbo.pd_MunicipioOnline_Fornecedor_AtualizarStatus");

                // DBNull.Value converts to an empty string, so a date the procedure left null is
                // skipped and the field keeps its earlier value. Otherwise the returned value is
                // converted and stored in the field.
                if (!string.IsNullOrEmpty(D.Parametros["@dt_aprovacao"].Value.ToString()))
                    dtAprovacao = Convert.ToDateTime(D.Parametros["@dt_aprovacao"].Value);

                if (!string.IsNullOrEmpty(D.Parametros["@dt_reprovacao"].Value.ToString()))
                    dtReprovacao = Convert.ToDateTime(D.Parametros["@dt_reprovacao"].Value);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Only Aprovado maps to true in AtualizarStatus. Any other member, including NãoAprovado,
        /// sends false.
        /// </summary>
        public enum Status
        {
            Aprovado,
            NãoAprovado
        }
        #endregion
    }
}
